/*
 * Declares nested data types and static state for the partial form class: a record of text
 * settings, two groups of boolean flags, a customer display record that pairs byte buffers with
 * explicit lengths and sizes, device secret and reminder state, localized word tables, and a set
 * of French characters. Static fields belong to the type, so every instance of the form shares
 * them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace datalogger
{
    public partial class russia : Form
    {
        /// <summary>
        /// Every setting is held as text, and this struct does no parsing or validation of numbers
        /// or dates.
        /// </summary>
        public struct S_CONFIG_CSV
        {
            public string vol;
            public string temp;
            public string hum;
            public string light;
            public string hardware;
            public string facCus;
            public string facBrand;
            public string facWebsite;
            public string facLogoPath;
            public string facUDisk;
            public string facMac;
            public string facMultiOrSingle;
            public string facDeviceType;
            public string facCoc;
            public string facCocDate;
            public string facCocValidDate;
            public string facCocTemp;
            public string facCocHum;

        };

        /// <summary>
        /// Holds three independent booleans, one per cycle unit, and each is false in a default
        /// struct.
        /// </summary>
        public struct S_SELECT_CHANGE_FLAG
        {
            public bool cycle_day;
            public bool cycle_hour;
            public bool cycle_min;
        };

        public struct S_FLAGS
        {
            public bool c_f_noChange;
            public bool nul;
        };

        //客戶定制顯示
        public struct S_CUS_MSG
        {
            /// <summary>
            /// Lengths are kept in their own fields rather than read from the arrays, so whoever
            /// fills this struct has to keep each length in step with its buffer. Copying the
            /// struct copies only the array references, so both copies share the same buffers.
            /// </summary>
            public byte[] Trip_buf;
            public UInt16 Trip_Len;
            public byte[] company_buf;
            public byte uDisk_len;
            public byte brand_len;
            public byte website_len;
            //主Logo
            public byte[] logo_byte;
            public uint logo_len;
            public uint logo_width;
            public uint logo_height;
            //coc
            public byte[] coc_buf;
            public uint coc_len;
            //字体
            public byte[] font_byte;
            public uint font_len;
        };

        public static int device_secret_len = 0; //设备密钥长度标记
        public static int device_secret_checked = 0;
        public static string device_secret_now_str = "";
        public static string device_keep_secret_str = "";
        public static bool b_AutoConfigNoRemind = false; //一键配置不再提醒

        #region 多语言
        /// <summary>
        /// Starts at 0, which selects the first entry of each table below.
        /// </summary>
        public static int lan_index = 0;
        /// <summary>
        /// Each table has four entries in the same order, so one index from 0 to 3 picks matching
        /// words across all three.
        /// </summary>
        public static string[] a_lan_yes = { "YES", ("A décider"), ("是"), "OUI", };
        public static string[] a_lan_no = { "NO", ("A décider"), ("否"), "NON"};
        public static string[] a_lan_warning = { "Waring", ("A décider"), ("警告"), "Avertissement" };
        #endregion

        /// <summary>
        /// 法语特殊字符
        /// </summary>
        public static readonly HashSet<char> FrenchChars = new HashSet<char>
        { 
            // 重音字母
            'À', 'à',   // a grave
            'Â', 'â',   // a circonflexe
            'Ä', 'ä',   // a tréma
            'Æ', 'æ',   // æ
            'Ç', 'ç',   // c cédille
            'É', 'é',   // e aigu
            'È', 'è',   // e grave
            'Ê', 'ê',   // e circonflexe
            'Ë', 'ë',   // e tréma
            'Î', 'î',   // i circonflexe
            'Ï', 'ï',   // i tréma
            'Ô', 'ô',   // o circonflexe
            'Ö', 'ö',   // o tréma
            'Œ', 'œ',    // œ
            'Ù', 'ù',   // u grave
            'Û', 'û',   // u circonflexe
            'Ü', 'ü',   // u tréma
            'Ÿ', 'ÿ',   // y tréma

            // 特殊符号
            '«', '»',   // 左右引号
            '’', '…',   // 右单引号、省略号
            '€'         // 欧元符号（法国等使用）
        };

    }
}
