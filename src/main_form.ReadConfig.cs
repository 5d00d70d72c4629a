/*
 * Reads the device's configuration block over USB into usb_class.s_back_hid_config and reports
 * whether it arrived and holds a configuration. get_config sends one request, then reads four
 * reports and joins their payloads; get_device_config wraps it and checks the block's head. Any
 * failed transfer shows an error box whose texts are picked by worldwide_index, then returns 0.
 */
using System.Speech.Synthesis;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Drawing.Imaging;
using USB;

namespace datalogger
{
    public partial class main_form : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns 1 after 192 bytes (50+50+50+42) are copied into s_back_hid_config.buf at offsets
        /// 0, 50, 100 and 150. Returns 0 at the first failed transfer and leaves any chunks already
        /// copied in place.
        /// </summary>
        public unsafe int get_config()
        {
            byte[] sendbuf = new byte[usb_report.report_len];
            byte[] recvbuf = new byte[usb_report.report_len];
            bool ok = false;
            uint transferred = 0;
            // sendbuf is never filled, so the request goes out all zeros apart from what the call
            // itself adds.
            ok = usb_class.usb_write_cmd(2, 0x00, 0, usb_report.config_len, sendbuf, ref transferred);
            if (ok == false)
            {
                msgbox_error_show(warning_device_error_read_config_data_str[worldwide_index],
                    error_str[worldwide_index], sure_str[worldwide_index]);
                return 0;
            }
            // Each read reuses recvbuf, so its chunk must be copied out before the next read
            // overwrites it.
            ok = usb_class.usb_read_data(recvbuf, usb_report.report_len, ref transferred, 2000);
            if (ok == false)
            {
                msgbox_error_show(warning_device_error_read_config_data_str[worldwide_index],
                    error_str[worldwide_index], sure_str[worldwide_index]);
                return 0;
            }
            fixed (byte* config_ptr = usb_class.s_back_hid_config.buf)
            {
                for (int i = 0; i < 50; i++)
                {
                    // Payload starts at usb_report.data in each report; e.g. the first report's
                    // byte at data+0 lands in buf[0], and the second report's lands in buf[50].
                    config_ptr[i] = recvbuf[i + usb_report.data];
                }
            }
            ok = usb_class.usb_read_data(recvbuf, usb_report.report_len, ref transferred, 2000);
            if (ok == false)
            {
                msgbox_error_show(warning_device_error_read_config_data_str[worldwide_index],
                    error_str[worldwide_index], sure_str[worldwide_index]);
                return 0;
            }
            fixed (byte* config_ptr = usb_class.s_back_hid_config.buf)
            {
                for (int i = 0; i < 50; i++)
                {
                    config_ptr[i + 50] = recvbuf[i + usb_report.data];
                }
            }
            ok = usb_class.usb_read_data(recvbuf, usb_report.report_len, ref transferred, 2000);
            if (ok == false)
            {
                msgbox_error_show(warning_device_error_read_config_data_str[worldwide_index],
                    error_str[worldwide_index], sure_str[worldwide_index]);
                return 0;
            }
            fixed (byte* config_ptr = usb_class.s_back_hid_config.buf)
            {
                for (int i = 0; i < 50; i++)
                {
                    config_ptr[i + 50 + 50] = recvbuf[i + usb_report.data];
                }
            }
            ok = usb_class.usb_read_data(recvbuf, usb_report.report_len, ref transferred, 2000);
            if (ok == false)
            {
                msgbox_error_show(warning_device_error_read_config_data_str[worldwide_index],
                    error_str[worldwide_index], sure_str[worldwide_index]);
                return 0;
            }
            fixed (byte* config_ptr = usb_class.s_back_hid_config.buf)
            {
                // The last report supplies only 42 bytes, filling buf[150] through buf[191].
                for (int i = 0; i < 42; i++)
                {
                    config_ptr[i + 50 + 50 + 50] = recvbuf[i + usb_report.data];
                }
            }
            return 1;
        }

        /// <summary>
        /// Reads the configuration back: 0 when the read fails, 2 when the logger holds none
        /// (head neither 'C' nor 'F'), 1 otherwise.
        /// </summary>
        public int get_device_config()
        {
            // On a failed read this returns before head is checked, so a partly overwritten buffer
            // is never judged.
            if (get_config() == 0)
                return 0;
            if (usb_class.s_back_hid_config.head != 'C' && usb_class.s_back_hid_config.head != 'F')
                return 2;
            return 1;
        }
    }
}
