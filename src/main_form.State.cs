/*
 * Holds process-wide settings as static fields: hardware limits, addresses and device description,
 * the language index, and the texts and results that main_form shares with the msgbox and
 * msgboxError dialogs. Those dialogs read and write these statics directly instead of taking
 * arguments.
 */
namespace datalogger
{
    public partial class main_form : System.Windows.Forms.Form
    {
        public static ushort HW_max_points = 54000;

        public static uint HW_certificate_16000_addr = 1024 * 1920;//0x1E0000
        public static uint HW_certificate_28800_addr = 1024 * 2816;//0x2C0000
        /// <summary>
        /// After the int cast, 170.0 × 4 gives 680 and −70.0 × 4 gives −280. Both are computed
        /// once, when the type is initialised.
        /// </summary>
        public static int HW_high_temp_config_line = (int)(170.0 * 4);
        public static int HW_low_temp_config_line = (int)(-70.0 * 4);

        public static int HW_single_use = 0;
        public static int HW_single_use_can_config = 0;
        public static string HW_device_type_str = "";
        public static string HW_device_type_en_str = "";
        public static string HW_logo_en_str = "";
        public static string HW_device_bat_type = "";
        public static bool HW_device_hum_enable = false;
        public static bool HW_device_fac_date_enable = false;
        public static int HW_device_check_ok = 1;
        public static string HW_device_type = "VS";
        public static string HW_device_type_sub = "VS";

        public static int HW_max_temp_level_C = 70;
        public static int HW_min_temp_level_C = -40;
        /// <summary>
        /// The Fahrenheit limits are the Celsius ones converted: 70 × 9/5 + 32 = 158, and −40 is
        /// the same on both scales, so change each pair together.
        /// </summary>
        public static int HW_max_temp_level_F = 158;
        public static int HW_min_temp_level_F = -40;

        public static int HW_rtd_limit = 1;

        public static byte HW_version = 0x02;

        /// <summary>
        /// msgbox uses this as an index into two-entry caption arrays, so only 0 or 1 is valid
        /// there; the default 1 picks the second entry.
        /// </summary>
        public static int worldwide_index = 1;
        public static string open_sercty = "";
        public static string title_str = "";
        public static bool msgbox_int_select = false;
        public static bool msgbox_int_back = false;
        public static bool auto_config_flag = false;
        public static bool msgbox_auto_config_select = false;
        public static string msgbox_str = "";
        public static string msgbox_str_select = "";
        public static string msgbox_Error_str = "";
        public static string msgbox_Error_title_str = "";
        public static string msgbox_Error_button_str = "";

        public struct S_ALL
        {
            public ushort message_len;
            public int a;
            public string str;
            public ushort company_len;
        };
        public S_ALL s_all;
    }

}
