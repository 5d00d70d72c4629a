/*
 * Holds part of the main form: it shows error messages, reacts to USB plug events, converts clock
 * and start times for the chosen time zone, writes data to the device in packets, builds a
 * one-page certificate PDF and keeps option controls consistent. Configuration data goes through
 * usb_classNew.s_hid_config. setUtcxDate fills its clock and zone fields, and certificate_pdf
 * stores the certificate length there and the PDF bytes in s_cusMsg. write_data_to_device streams
 * a caller's byte buffer to the device one packet at a time, waiting for a reply after each
 * packet. certificate_pdf returns error codes from the same set that error_notice turns into red
 * messages. setUtcxDate and timingStartUtcTicks must keep the same zone table with opposite signs.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;
using System.Media;
using System.Speech.Synthesis;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using Rectangle = iTextSharp.text.Rectangle;
using Color = System.Drawing.Color;

namespace datalogger
{
    public partial class russia : Form
    {
        /// <summary>
        /// Looks up the message array for the code and shows its lan_index entry in red through
        /// notice_device_set. The result is 0 in every case, so callers cannot use it to tell
        /// whether a message was shown.
        /// </summary>
        public int error_notice(Int32 code)
        {
            switch (code)
            {
                case e_error_usbCommunicate:
                    {
                        notice_device_set(Color.Red, a_lan_notice_deviceCommunicateError[lan_index]);
                    }
                    break;

                case e_error_hardware:
                    {
                        notice_device_set(Color.Red, a_lan_notice_hardwareCheckError[lan_index]);
                    }
                    break;

                case e_error_logoMoreThanMax:
                    {
                        notice_device_set(Color.Red, a_lan_notice_logoMoreThanMax[lan_index]);
                    }
                    break;

                case e_error_deviceIDlen:
                    {
                        notice_device_set(Color.Red, a_lan_notice_deviceIdError[lan_index]);
                    }
                    break;

                case e_error_deviceIDFormat:
                    {
                        notice_device_set(Color.Red, a_lan_notice_deviceIdFormatError[lan_index]);
                    }
                    break;

                case e_error_cocdateOrTempOrHum:
                    {
                        notice_device_set(Color.Red, a_lan_notice_cocdateOrTempOrHumError[lan_index]);
                    }
                    break;

                case e_error_cocMoreThanMax:
                    {
                        notice_device_set(Color.Red, a_lan_notice_cocMoreThanMax[lan_index]);
                    }
                    break;

                case e_error_cocNoChapterPicture:
                    {
                        notice_device_set(Color.Red, a_lan_notice_cocNoChapterPicture[lan_index]);
                    }
                    break;

                case e_error_cocNoCalibratorPicture:
                    {
                        notice_device_set(Color.Red, a_lan_notice_cocNoCalibratorPicture[lan_index]);
                    }
                    break;

                case e_error_cocFileError:
                    {
                        notice_device_set(Color.Red, a_lan_notice_cocFileError[lan_index]);
                    }
                    break;

                case e_error_pointsMoreThanMax:
                    {
                        notice_device_set(Color.Red, a_lan_notice_moreThanMaxPoints[lan_index]);
                    }
                    break;

                case e_error_recordIntervalCycleError:
                    {
                        notice_device_set(Color.Red, a_lan_notice_IntervalCycleError[lan_index]);
                    }
                    break;

                case e_error_macFormat:
                    {
                        notice_device_set(Color.Red, a_lan_notice_macError[lan_index]);
                    }
                    break;

                case e_error_presetSaveFail:
                    {
                        notice_device_set(Color.Red, a_lan_notice_presetSaveFail[lan_index]);
                    }
                    break;

                case e_error_presetGetFail:
                    {
                        notice_device_set(Color.Red, a_lan_notice_presetGetFail[lan_index]);
                    }
                    break;

                case e_error_logoPathError:
                    {
                        notice_device_set(Color.Red, a_lan_notice_logoPathError[lan_index]);
                    }
                    break;

                case e_error_TimingStartBeforeError:
                    {
                        notice_device_set(Color.Red, a_lan_notice_timerStartBeforeError[lan_index]);
                    }
                    break;

                // The no-error code leaves the current notice as it is, the same as any code
                // without a case.
                case e_error_no:
                    break;

                default:
                    break;
            }

            return 0;
        }


        /// <summary>
        /// usb 插拔窗口函数
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Arrival and removal both trigger a new USB scan and re-enable the hardware timer.
            // Only usb_arrivalFlag records which of the two events happened.
            if (m.Msg == WM_DEVICECHANGE)
            {
                // WParam holds the device-change event type; any other WM_DEVICECHANGE event falls
                // through without a scan.
                if (m.WParam.ToInt32() == DBT_DEVICEARRIVAL)
                {
                    usb_classNew.usb_connect();
                    timer_hardware.Enabled = true;
                    usb_arrivalFlag = true;
                }
                else if (m.WParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE)
                {
                    usb_classNew.usb_connect();
                    timer_hardware.Enabled = true;
                    usb_arrivalFlag = false;
                }
            }
            // Every message, device changes included, is passed on so the form keeps its normal
            // handling.
            base.WndProc(ref m);
        }


        //设置UTC时间；
        public void setUtcxDate()
        {
            // Computes the current wall-clock time in the zone named by comboBox_timeZone and
            // writes it, with the zone offset, into s_hid_config. utcx holds the offset in quarter
            // hours: UTC+5:45 is 345 minutes, 345 / 15 = 23; UTC-9:30 is -570 / 15 = -38.
            DateTime dateTime;

            // Zones with a fractional hour are matched by their exact text; any other text goes to
            // the default branch and is parsed.
            switch (comboBox_timeZone.Text)
            {
                case "UTC":
                    {
                        dateTime = DateTime.UtcNow;

                        usb_classNew.s_hid_config.utcx = 0x00;
                    }
                    break;

                case "UTC-9:30":
                    {
                        dateTime = DateTime.UtcNow.AddMinutes(-570);
                        usb_classNew.s_hid_config.utcx = -38;
                    }
                    break;

                case "UTC-3:30":
                    {
                        dateTime = DateTime.UtcNow.AddMinutes(-210);
                        usb_classNew.s_hid_config.utcx = -14;
                    }
                    break;

                case "UTC+3:30":
                    {
                        dateTime = DateTime.UtcNow.AddMinutes(210);
                        usb_classNew.s_hid_config.utcx = 14;
                    }
                    break;

                case "UTC+4:30":
                    {
                        dateTime = DateTime.UtcNow.AddMinutes(270);
                        usb_classNew.s_hid_config.utcx = 18;
                    }
                    break;

                case "UTC+5:30":
                    {
                        dateTime = DateTime.UtcNow.AddMinutes(330);
                        usb_classNew.s_hid_config.utcx = 22;
                    }
                    break;

                case "UTC+5:45":
                    {
                        dateTime = DateTime.UtcNow.AddMinutes(345);
                        usb_classNew.s_hid_config.utcx = 23;
                    }
                    break;

                case "UTC+6:30":
                    {
                        dateTime = DateTime.UtcNow.AddMinutes(390);
                        usb_classNew.s_hid_config.utcx = 26;
                    }
                    break;
                case "UTC+8:45":
                    {
                        dateTime = DateTime.UtcNow.AddMinutes(525);
                        usb_classNew.s_hid_config.utcx = 35;
                    }
                    break;
                case "UTC+9:30":
                    {
                        dateTime = DateTime.UtcNow.AddMinutes(570);
                        usb_classNew.s_hid_config.utcx = 38;
                    }
                    break;
                case "UTC+10:30":
                    {
                        dateTime = DateTime.UtcNow.AddMinutes(630);
                        usb_classNew.s_hid_config.utcx = 42;
                    }
                    break;
                case "UTC+12:45":
                    {
                        dateTime = DateTime.UtcNow.AddMinutes(765);
                        usb_classNew.s_hid_config.utcx = 51;
                    }
                    break;

                default:
                    {
                        // The text after the first three characters is parsed as signed whole
                        // hours: "UTC+8" gives "+8", so 8 hours are added and utcx becomes 4 * 8 =
                        // 32. Text that is not a number there throws, and nothing in this method
                        // catches it.
                        int hour_set = Convert.ToInt16(comboBox_timeZone.Text.Substring(3, comboBox_timeZone.Text.Length - 3));

                        dateTime = DateTime.UtcNow.AddHours(hour_set);
                        // The sbyte cast keeps the quarter-hour count signed, so UTC-5 is stored
                        // as -20.
                        usb_classNew.s_hid_config.utcx = (sbyte)(4*hour_set);
                    }
                    break;
            }

            // The year goes out as an offset from 2000 in one byte, so 2024 is sent as 24. The
            // other fields are the plain calendar and clock values of the zone-adjusted time.
            usb_classNew.s_hid_config.s_time_set.year = (byte)(dateTime.Year - 2000);
            usb_classNew.s_hid_config.s_time_set.month = (byte)(dateTime.Month);
            usb_classNew.s_hid_config.s_time_set.day = (byte)(dateTime.Day);
            usb_classNew.s_hid_config.s_time_set.hour = (byte)dateTime.Hour;
            usb_classNew.s_hid_config.s_time_set.min = (byte)(dateTime.Minute);
            usb_classNew.s_hid_config.s_time_set.sec = (byte)(dateTime.Second);
        }

        //计算开始时间，以ticks为单位；
        public Int64 timingStartUtcTicks()
        {
            // Returns the picked start time, moved to UTC, as DateTime.Ticks. Ticks carry no
            // time-zone information, so the caller gets only the shifted count.
            DateTime dateTime = dateTimePicker_startTime.Value;
            // The picker value is read as wall-clock time in the chosen zone. Subtracting that
            // zone's offset gives UTC. For example, 12:00 in UTC+5:30 becomes 06:30. The signs
            // here must stay the opposite of those in setUtcxDate.
            switch (comboBox_timeZone.Text)
            {
                case "UTC-9:30":
                    {
                        dateTime = dateTimePicker_startTime.Value.AddMinutes(570);
                    }
                    break;

                case "UTC-3:30":
                    {
                        dateTime = dateTimePicker_startTime.Value.AddMinutes(210);
                    }
                    break;

                case "UTC+3:30":
                    {
                        dateTime = dateTimePicker_startTime.Value.AddMinutes(-210);
                    }
                    break;

                case "UTC+4:30":
                    {
                        dateTime = dateTimePicker_startTime.Value.AddMinutes(-270);
                    }
                    break;

                case "UTC+5:30":
                    {
                        dateTime = dateTimePicker_startTime.Value.AddMinutes(-330);
                    }
                    break;

                case "UTC+5:45":
                    {
                        dateTime = dateTimePicker_startTime.Value.AddMinutes(-345);
                    }
                    break;

                case "UTC+6:30":
                    {
                        dateTime = dateTimePicker_startTime.Value.AddMinutes(-390);
                    }
                    break;

                case "UTC+8:45":
                    {
                        dateTime = dateTimePicker_startTime.Value.AddMinutes(-525);
                    }
                    break;

                case "UTC+9:30":
                    {
                        dateTime = dateTimePicker_startTime.Value.AddMinutes(-570);
                    }
                    break;

                case "UTC+10:30":
                    {
                        dateTime = dateTimePicker_startTime.Value.AddMinutes(-630);
                    }
                    break;

                case "UTC+12:45":
                    {
                        dateTime = dateTimePicker_startTime.Value.AddMinutes(-765);
                    }
                    break;

                // UTC needs no shift, so the picker value is used as it is.
                case "UTC":
                    {
                        dateTime = dateTimePicker_startTime.Value;
                    }
                    break;

                default:
                    {
                        dateTime = dateTimePicker_startTime.Value;
                        // Same parsing as setUtcxDate, with the same requirement that the text be
                        // "UTC" followed by a signed whole hour.
                        int hour_set = Convert.ToInt16(comboBox_timeZone.Text.Substring(3, comboBox_timeZone.Text.Length - 3));

                        // Whole-hour zones subtract the parsed hours: "UTC+8" takes 8 hours off,
                        // and "UTC-3" gives -3, which adds 3 hours.
                        dateTime = dateTimePicker_startTime.Value.AddHours(-hour_set);
                    }
                    break;
            }

            return dateTime.Ticks;
        }

       //下载发送命令
        // expand_id 1结尾
        public unsafe int write_data_to_device(byte cmd, byte[] buf_fp, UInt32 left_len_fp, UInt32 addr_fp, byte expand_id)
        {
            // Sends left_len_fp bytes of buf_fp to the device in packets of at most data_max
            // bytes, starting at device address addr_fp, and reads one reply report after each
            // packet. Returns 1 when every packet is written and answered with no error code.
            // Returns 0 for a zero length, a failed write, a failed read or a reply error, and a
            // failure stops the transfer at that packet.
            int i, j;
            int srcIndex = 0;

            UInt16 send_len, last_len;
            bool is_success = false;

            UInt32 readlens = 0;
            int counter = 0;

            byte[] buf = new byte[USB.usb_report.report_len];
            byte[] recv = new byte[USB.usb_report.report_len];

            // Example with a data_max of 50 and 120 bytes: counter is 2 and last_len is 20. Two
            // full packets go to addr_fp and addr_fp + 50, then a 20-byte packet goes to addr_fp +
            // 100.
            if (0 != left_len_fp)
            {
                counter = (int)(left_len_fp / USB.usb_report.data_max);//u16chn单次传输点数  50；
                send_len = USB.usb_report.data_max;//每次传输的数据长度；
                if (0 == left_len_fp % USB.usb_report.data_max)
                {
                    last_len = 0;
                }
                else
                {
                    // The remainder is stored through a byte, so this relies on every remainder
                    // below data_max fitting in one byte.
                    last_len = (byte)(left_len_fp % USB.usb_report.data_max);
                }

                for (i = 0; i < counter; i++)
                {
                    // buf_fp must hold at least left_len_fp bytes; here the source index runs up
                    // to counter * data_max - 1.
                    for (j = 0; j < USB.usb_report.data_max; j++)//填充50个数据；
                    {
                        srcIndex = j + i * USB.usb_report.data_max;
                        buf[j] = buf_fp[srcIndex];
                    }

                    // A download marks its final packet with expand_id 1. When the length divides
                    // evenly that is the last full packet; otherwise it is the remainder packet
                    // below.
                    if (cmd == (byte)usbCmd.CMD_DOWNLOAD_DATA)    // 下载操作指令
                    {
                        if (0 == last_len && (i + 1) == counter)
                        {
                            expand_id = 0x01;
                        }
                    }

                    is_success = usb_classNew.usb_write_cmd(cmd, expand_id, addr_fp, send_len, buf, ref readlens);//通过usb发送 65个字节；
                    // The address moves on by the packet size before the reply is checked. Any
                    // failure below returns at once, so the new address is only used by the next
                    // packet.
                    addr_fp += send_len;//进行下一段地址发送地址累加；
                    if (true == is_success)
                    {
                        // A timing command with expand_id 0 waits up to 15000 for its reply, and
                        // every other full packet waits up to 2000. The remainder packet below
                        // uses 3000 and 500 for the same two cases.
                        if (cmd == (byte)usbCmd.CMD_TIMING && expand_id == 0x00)
                        {
                            is_success = usb_classNew.usb_read_data(recv, USB.usb_report.report_len, ref readlens, 15000);
                        }
                        else
                        {
                            is_success = usb_classNew.usb_read_data(recv, USB.usb_report.report_len, ref readlens, 2000);
                        }

                        if (true == is_success)
                        {
                            // error_code is cleared, the whole reply report is copied into
                            // s_hid_read.buf through a fixed pointer, and only then is error_code
                            // tested. A nonzero value ends the transfer with 0.
                            usb_classNew.s_hid_read.error_code = 0;
                            fixed (byte* buf_back = usb_classNew.s_hid_read.buf)
                            {
                                for (j = 0; j < USB.usb_report.report_len; j++)//接收回来的数据进行检验；
                                {
                                    buf_back[j] = recv[j];
                                }
                            }

                            if (0 != usb_classNew.s_hid_read.error_code)
                            {

                                return 0;
                            }
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }

                if (0 != last_len)//剩余数据；
                {
                    // Only last_len bytes are refilled, so the rest of buf still holds bytes from
                    // the previous packet. send_len, passed with the write, gives the count to
                    // use.
                    for (j = 0; j < last_len; j++)//填充50个数据；last_len值小于50；
                    {
                        srcIndex = j + counter * USB.usb_report.data_max;
                        buf[j] = buf_fp[srcIndex];
                    }
                    send_len = last_len;
                    if (cmd == (byte)usbCmd.CMD_DOWNLOAD_DATA)
                    {
                        // The remainder is always the final packet, so a download marks it with
                        // expand_id 1 whatever the caller passed.
                        expand_id = 0x01;
                    }
                    // addr_fp is not advanced after this packet because nothing follows it.
                    is_success = usb_classNew.usb_write_cmd(cmd, expand_id, addr_fp, send_len, buf, ref readlens);
                    if (true == is_success)
                    {
                        if (cmd == (byte)usbCmd.CMD_TIMING && expand_id == 0x00)
                        {
                            is_success = usb_classNew.usb_read_data(recv, USB.usb_report.report_len, ref readlens, 3000);
                        }
                        else
                        {
                            is_success = usb_classNew.usb_read_data(recv, USB.usb_report.report_len, ref readlens, 500);
                        }

                        if (true == is_success)
                        {
                            usb_classNew.s_hid_read.error_code = 0;
                            fixed (byte* buf_back = usb_classNew.s_hid_read.buf)
                            {
                                for (j = 0; j < USB.usb_report.report_len; j++)
                                {
                                    buf_back[j] = recv[j];
                                }
                            }

                            if (0 != usb_classNew.s_hid_read.error_code)
                            {

                                return 0;
                            }
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }

            }
            else
            {
                return 0;
            }
            // Reached only when every full packet and any remainder packet has been written and
            // answered without error.
            return 1;
        }

        /// <summary>
        /// PDF函数
        /// </summary>
        /// <returns></returns>
        public int certificate_pdf()
        {
            // Checks the device ID and, when certificate writing is checked, the calibration
            // dates, temperature and humidity. It then draws a one-page certificate PDF in memory,
            // storing the bytes in s_cusMsg.coc_buf and the length in s_hid_config.zs_bytes.
            // Returns 0 on success or an error code. The ID-length and missing-image paths return
            // without calling error_notice; the field, size and exception paths call it first.
            try
            {
                // Returns 5 when the ID box used below, chosen by the checkbox, does not hold
                // exactly 9 characters.
                if ((checkBox_setDeviceId.Checked ? textBox_setDeviceID : textBox_deviceId).Text.Length != 9)
                {
                    return e_error_deviceIDlen;
                }

                // The serial is built from the same box that passed the length check, so
                // "AB1234567" ends up as "TT1234567".
                if (checkBox_setDeviceId.Checked)
                {
                    coc_serialNo = textBox_setDeviceID.Text;
                }
                else
                {
                    coc_serialNo = textBox_deviceId.Text;
                }

                // The serial keeps characters 2 to 8 of the 9-character ID behind a fixed "TT"
                // prefix.
                coc_serialNo = "TT" + coc_serialNo.Substring(2, 7);

                // The field checks run only while this box is checked; otherwise the four boxes
                // are copied and printed exactly as typed.
                if (checkBox_zhengShu_write.Checked)
                {
                    try
                    {
                        // Both dates get the same check. The day must be 1 to 31 and the month 1
                        // to 12, with "/" at indexes 2 and 5, and the year 2023 to 2099. Day and
                        // month are not checked against each other.
                        for (int i = 0; i < 2; i++)
                        {
                            string dateText;
                            if (i == 0)
                            {
                                dateText = textBox_jiaozhun_date.Text;
                            }
                            else
                            {
                                dateText = textBox_youxiao_date.Text;
                            }
                            // The Substring calls run before the length check, so short text
                            // throws and is caught as code 7. Text longer than 10 characters
                            // parses but is rejected by the length check.
                            byte day = Convert.ToByte(dateText.Substring(0, 2));
                            string separator1 = dateText.Substring(2, 1);
                            byte month = Convert.ToByte(dateText.Substring(3, 2));
                            string separator2 = dateText.Substring(5, 1);
                            UInt16 year = Convert.ToUInt16(dateText.Substring(6, 4));
                            if (dateText.Length != 10 || (day <= 0 || day >= 32) || separator1 != "/" || (month <= 0 || month >= 13) || separator2 != "/" || (year <= 2022 || year >= 2100))
                            {
                                error_notice(e_error_cocdateOrTempOrHum);
                                return e_error_cocdateOrTempOrHum;
                            }
                        }
                        int tempTextLen = textBox_jiaozhun_temp.Text.Length;
                        int humTextLen = textBox_jiaozhun_hum.Text.Length;
                        double cocTempFloat = Convert.ToDouble(textBox_jiaozhun_temp.Text);
                        double cocHumFloat = Convert.ToDouble(textBox_jiaozhun_hum.Text);
                        // Temperature must be 23 to 30 and humidity 30 to 55, each typed with
                        // exactly four characters. "25.0" and "45.5" pass, while "25" fails on
                        // length although its value is in range.
                        if (cocTempFloat > 30 || cocTempFloat < 23 || cocHumFloat > 55 || cocHumFloat < 30 || tempTextLen != 4 || humTextLen != 4)
                        {
                            error_notice(e_error_cocdateOrTempOrHum);
                            return e_error_cocdateOrTempOrHum;
                        }
                    }
                    catch
                    {
                        error_notice(e_error_cocdateOrTempOrHum);
                        return e_error_cocdateOrTempOrHum;
                    }
                }

                // These four fields are printed into the PDF below in their typed form.
                coc_certDate = textBox_jiaozhun_date.Text;
                coc_certValidDate = textBox_youxiao_date.Text;
                coc_temp = textBox_jiaozhun_temp.Text;
                coc_humidity = textBox_jiaozhun_hum.Text;

                // The page is 596 by 842 points. PDF coordinates start at the bottom-left corner,
                // so y = 805 is near the top edge.
                Rectangle page = new Rectangle(0.0f, 0.0f, 596f, 842f);
                Document doc = new Document(page);
                BaseFont bf = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, BaseFont.CP1252, BaseFont.EMBEDDED);
                string calibratorImagePath = Directory.GetCurrentDirectory() + "\\jdoe.png";
                string chapterImagePath = Directory.GetCurrentDirectory() + "\\zhang.png";
                BaseFont textFont = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, BaseFont.CP1252, BaseFont.EMBEDDED);
                BaseFont headingFont = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, BaseFont.CP1252, BaseFont.EMBEDDED);
                // The PDF is built in this memory stream, and its bytes are taken out only after
                // the document and writer are closed at the end.
                MemoryStream pdf_mem = new MemoryStream();

                PdfWriter pdfWriter = PdfWriter.GetInstance(doc, pdf_mem);
                //文档加密必须在doc.Open()前执行。
                //bool bEncrypt, string userPassword, string ownserPassword, int Permissions
                pdfWriter.SetEncryption(true, null, "OWNER_PASSWORD", 2068);

                doc.Open(); //打开文档
                PdfContentByte cb = pdfWriter.DirectContent;

                // Three grey bands sit behind section headings drawn later: the reference heading
                // at y 601, environment at 374 and validation at 311.
                Rectangle validationBand = new Rectangle(84f, 309f, 504f, 326);     //背景色区域
                validationBand.BackgroundColor = new iTextSharp.text.BaseColor(235, 235, 235);

                Rectangle environmentBand = new Rectangle(84f, 371f, 504f, 389);     //背景色区域
                environmentBand.BackgroundColor = new iTextSharp.text.BaseColor(235, 235, 235);

                 Rectangle referenceBand = new Rectangle(84f, 599f, 504f, 616);     //背景色区域
                referenceBand.BackgroundColor = new iTextSharp.text.BaseColor(235, 235, 235);



                // The bands go into the content stream before any text, so the headings drawn
                // afterwards appear on top of them.
                cb.Rectangle(validationBand);
                cb.Rectangle(environmentBand);
                cb.Rectangle(referenceBand);



                cb.Stroke();

                cb.BeginText();
                cb.SetFontAndSize(headingFont, 18);
                cb.SetColorFill(iTextSharp.text.BaseColor.Black);
                cb.SetTextMatrix(85, 805);//随便标准一个  ＸＹ坐标；
                // The brand line falls back to a fixed title when the box is unchecked or empty.
                // The website line below falls back to an empty string.
                if (checkBox_setBrandName.Checked && 0 != textBox_setBrandName.TextLength)
                {
                    cb.ShowText(textBox_setBrandName.Text);
                }
                else
                {
                    cb.ShowText("Data Logger");
                }


                cb.SetFontAndSize(textFont, 14);
                cb.SetColorFill(iTextSharp.text.BaseColor.Black);
                cb.SetTextMatrix(396, 805);//随便标准一个  ＸＹ坐标；
                if (checkBox_setWebsite.Checked && 0 != textBox_setWebsite.TextLength)
                {
                    cb.ShowText(textBox_setWebsite.Text);
                }
                else
                {
                    cb.ShowText("");
                }

                cb.SetFontAndSize(textFont, 22);
                cb.SetColorFill(new iTextSharp.text.BaseColor(60, 153, 48));
                cb.SetTextMatrix(91, 771);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Manufacturer’s Validation Certificate");

                cb.SetFontAndSize(textFont, 13);
                cb.SetColorFill(new iTextSharp.text.BaseColor(0, 2, 6));
                // Labels at x 85 and their values at x 297 share the same y, stepping down 16
                // points per row from 751 to 671.
                cb.SetTextMatrix(85, 751);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Certificate No.");
                cb.SetTextMatrix(85, 735);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Certificate Date (DD/MM/YYYY) ");
                cb.SetTextMatrix(85, 719);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Certificate Validity (DD/MM/YYYY)");
                cb.SetTextMatrix(85, 703);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Product");
                cb.SetTextMatrix(85, 687);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Serial number");
                cb.SetTextMatrix(85, 671);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Quantity");

                cb.SetTextMatrix(297, 751);//随便标准一个  ＸＹ坐标；
                // coc_certNO, coc_product and coc_quantity are not set in this method and must
                // already hold text when it runs.
                cb.ShowText(coc_certNO);
                cb.SetTextMatrix(297, 735);//随便标准一个  ＸＹ坐标；
                cb.ShowText(coc_certDate);
                cb.SetTextMatrix(297, 719);//随便标准一个  ＸＹ坐标；
                cb.ShowText(coc_certValidDate);
                cb.SetTextMatrix(297, 703);//随便标准一个  ＸＹ坐标；
                cb.ShowText(coc_product);
                cb.SetTextMatrix(297, 687);//随便标准一个  ＸＹ坐标；
                cb.ShowText(coc_serialNo);
                cb.SetTextMatrix(297, 671);//随便标准一个  ＸＹ坐标；
                cb.ShowText(coc_quantity);


                cb.SetFontAndSize(textFont, 12);
                cb.SetTextMatrix(85, 643);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Laboratory certifies that the product mentioned hereafter have been thoroughly");
                cb.SetTextMatrix(85, 626);//随便标准一个  ＸＹ坐标；
                cb.ShowText("tested,validated and met performance accuracy specifications.");

                cb.SetFontAndSize(headingFont, 19);
                cb.SetColorFill(iTextSharp.text.BaseColor.Black);
                cb.SetTextMatrix(85, 601);//随便标准一个  ＸＹ坐标；
                cb.ShowText("REFERENCE INSTRUMENTS:");


                cb.SetFontAndSize(textFont, 12);
                cb.SetColorFill(new iTextSharp.text.BaseColor(0, 2, 6));
                cb.SetTextMatrix(85, 493);//随便标准一个  ＸＹ坐标；
                cb.ShowText("We certifies that the instrumentation listed above has been manufactured and tested for");
                cb.SetTextMatrix(85, 477);//随便标准一个  ＸＹ坐标；
                cb.ShowText("calibration accuracy to meet the published specifications of JJF 1366-2012\u00A0 \"Calibration");
                cb.SetTextMatrix(85, 461);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Specification of Temperature Data Acquisition Instruments\".Standards of measurement");
                cb.SetTextMatrix(85, 445);//随便标准一个  ＸＹ坐标；
                cb.ShowText("used in the Calibration can be traceable to CNAS (China National Accreditation Service");
                cb.SetTextMatrix(85, 429);//随便标准一个  ＸＹ坐标；
                cb.ShowText("for Conformity Assessment) and NIST (National Institute of Standards and Technology) ");
                cb.SetTextMatrix(85, 413);//随便标准一个  ＸＹ坐标；
                cb.ShowText("according to Multi-Recognition Agreement.");


                cb.SetFontAndSize(headingFont, 19);
                cb.SetColorFill(iTextSharp.text.BaseColor.Black);
                cb.SetTextMatrix(85, 374);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Environment Conditions");
                cb.SetTextMatrix(85, 311);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Validation Information ");
                cb.SetFontAndSize(textFont, 15);
                cb.SetColorFill(new iTextSharp.text.BaseColor(0, 2, 6));
                cb.SetTextMatrix(85, 351);
                cb.ShowText("Environment temperature:" + coc_temp + "°C");
                cb.SetTextMatrix(85, 334);
                cb.ShowText("Environment relative humidity:" + coc_humidity + "%RH");
                cb.SetTextMatrix(85, 56);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Inspector:");

                cb.EndText();



                iTextSharp.text.Image calibratorImage;
                // Both image files are looked up in the current working directory, not the program
                // folder. A missing file closes the document and returns an error code without
                // calling error_notice, so the caller has to report it.
                if (File.Exists(calibratorImagePath))
                {
                    calibratorImage = iTextSharp.text.Image.GetInstance(calibratorImagePath);
                    // Both images are placed near the bottom edge, the first at x 120 scaled to
                    // half size and the second at x 280 scaled to 90 percent.
                    calibratorImage.ScalePercent(50f);
                    calibratorImage.SetAbsolutePosition(120, 20);
                    pdfWriter.DirectContent.AddImage(calibratorImage);
                }
                else
                {
                    // Closing both before returning ends the document, and the partial PDF left in
                    // pdf_mem is not stored anywhere.
                    doc.Close(); //关闭文档
                    pdfWriter.Close(); //关闭书写器
                    return e_error_cocNoCalibratorPicture;
                }

                iTextSharp.text.Image chapterImage;
                // Missing second image returns 9, which error_notice maps to the
                // missing-chapter-picture message.
                if (File.Exists(chapterImagePath))
                {
                    chapterImage = iTextSharp.text.Image.GetInstance(chapterImagePath);
                    chapterImage.ScalePercent(90f);
                    chapterImage.SetAbsolutePosition(280, 15);
                    pdfWriter.DirectContent.AddImage(chapterImage);
                }
                else
                {
                    doc.Close(); //关闭文档
                    pdfWriter.Close(); //关闭书写器
                    return e_error_cocNoChapterPicture;
                }


                // The reference table has vertical lines at x 82, 206, 305, 405 and 504 and
                // horizontal lines at y 533, 553, 573 and 593. This makes a header row and two
                // instrument rows, each 20 points high.
                cb.SetLineWidth(0.1f);

                cb.MoveTo(82, 533);
                cb.LineTo(82, 593);

                cb.MoveTo(206, 533);
                cb.LineTo(206, 593);

                cb.MoveTo(305, 533);
                cb.LineTo(305, 593);

                cb.MoveTo(405, 533);
                cb.LineTo(405, 593);

                //就是用来划线，参数中有长度 宽度 颜色 等。  
                cb.MoveTo(82, 533);

                cb.LineTo(504, 533);


                cb.MoveTo(82, 533);

                cb.LineTo(504, 533);

                cb.MoveTo(82, 553);

                cb.LineTo(504, 553);


                cb.MoveTo(82, 573);

                cb.LineTo(504, 573);


                cb.MoveTo(504, 533);

                cb.LineTo(504, 593);

                cb.MoveTo(82, 593);

                cb.LineTo(504, 593);

                // One Stroke draws every segment added by MoveTo and LineTo since the previous
                // stroke.
                cb.Stroke();//开始

                cb.BeginText();


                // Header text sits at y 578 in the top row, and the instrument rows use y 558 and
                // 538, each 5 points above its row's lower line.
                cb.SetFontAndSize(textFont, 12);
                cb.SetColorFill(iTextSharp.text.BaseColor.Black);
                cb.SetTextMatrix(128, 578);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Device");
                cb.SetTextMatrix(238, 578);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Model");
                cb.SetTextMatrix(308, 578);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Accuracy/Volatility");

                cb.SetTextMatrix(445, 578);//随便标准一个  ＸＹ坐标；
                cb.ShowText("SN");
                cb.SetFontAndSize(textFont, 11);
                cb.SetColorFill(new iTextSharp.text.BaseColor(0, 2, 6));

                cb.SetTextMatrix(88, 558);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Thermostatic waterbath");
                cb.SetTextMatrix(232, 558);//随便标准一个  ＸＹ坐标；
                cb.ShowText("RTS-3010");
                cb.SetTextMatrix(338, 558);//随便标准一个  ＸＹ坐标；
                cb.ShowText("≤0.01°C");
                cb.SetTextMatrix(431, 558);//随便标准一个  ＸＹ坐标；
                cb.ShowText("19607220");


                cb.SetTextMatrix(93, 538);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Thermometer Readout");
                cb.SetTextMatrix(226, 538);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Fluke 1552A");
                cb.SetTextMatrix(325, 538);//随便标准一个  ＸＹ坐标；
                cb.ShowText("0.01°C~0.05°C");

                cb.SetTextMatrix(431, 538);//随便标准一个  ＸＹ坐标；
                cb.ShowText("5205004");

                cb.EndText();

                //***************** 4.实验结果 ******************//
                cb.SetLineWidth(0.5f);
                // The results box spans x 85 to 504 and y 79 to 300 and is drawn with a 0.5-point
                // line.
                cb.MoveTo(85, 79);
                cb.LineTo(85, 300);


                cb.MoveTo(85, 79);
                cb.LineTo(504, 79);

                cb.MoveTo(504, 79);
                cb.LineTo(504, 300);


                cb.MoveTo(504, 300);
                cb.LineTo(85, 300);

                cb.Stroke();

                cb.BeginText();

                // Column headings sit at y 278. Six result rows follow from y 249 down to 89, 32
                // points apart.
                cb.SetFontAndSize(headingFont, 19);
                cb.SetColorFill(iTextSharp.text.BaseColor.Black);
                cb.SetTextMatrix(110, 278);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Validation Points");
                cb.SetTextMatrix(283, 278);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Tolerance");

                cb.SetTextMatrix(402, 278);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Pass/Fail");



                cb.SetColorFill(new iTextSharp.text.BaseColor(0, 2, 6));
                cb.SetFontAndSize(textFont, 17);
                cb.SetFontAndSize(textFont, 19);
                cb.SetTextMatrix(153, 249);//随便标准一个  ＸＹ坐标；
                // Every validation point, tolerance and Pass/Fail entry is fixed text; no reading
                // from the device is printed.
                cb.ShowText("+50°C");
                cb.SetTextMatrix(289, 249);//随便标准一个  ＸＹ坐标；
                cb.ShowText("±0.3°C");

                cb.SetTextMatrix(410, 249);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Pass");




                cb.SetTextMatrix(153, 217);//随便标准一个  ＸＹ坐标；
                cb.ShowText("+20°C");
                cb.SetTextMatrix(289, 217);//随便标准一个  ＸＹ坐标；
                cb.ShowText("±0.3°C");
                cb.SetTextMatrix(410, 217);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Pass");

                cb.SetTextMatrix(153, 185);//随便标准一个  ＸＹ坐标；
                cb.ShowText("+5°C");
                cb.SetTextMatrix(289, 185);//随便标准一个  ＸＹ坐标；
                cb.ShowText("±0.3°C");
                cb.SetTextMatrix(410, 185);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Pass");


                cb.SetTextMatrix(153, 153);//随便标准一个  ＸＹ坐标；
                cb.ShowText("0°C");
                cb.SetTextMatrix(289, 153);//随便标准一个  ＸＹ坐标；
                cb.ShowText("±0.3°C");
                cb.SetTextMatrix(410, 153);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Pass");


                cb.SetTextMatrix(153, 121);//随便标准一个  ＸＹ坐标；
                cb.ShowText("-5°C");
                cb.SetTextMatrix(289, 121);//随便标准一个  ＸＹ坐标；
                cb.ShowText("±0.3°C");
                cb.SetTextMatrix(410, 121);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Pass");

                cb.SetTextMatrix(153, 89);//随便标准一个  ＸＹ坐标；
                cb.ShowText("-20°C");
                cb.SetTextMatrix(289, 89);//随便标准一个  ＸＹ坐标；
                cb.ShowText("±0.3°C");
                cb.SetTextMatrix(410, 89);//随便标准一个  ＸＹ坐标；
                cb.ShowText("Pass");


                cb.EndText();

                // Closing the document and writer completes the PDF in pdf_mem, so ToArray has to
                // come after these calls to get the finished file.
                doc.Close(); //关闭文档
                pdfWriter.Close(); //关闭书写器

                s_cusMsg.coc_buf = pdf_mem.ToArray();
                pdf_mem.Close();
                // The same length is kept in both s_hid_config.zs_bytes and s_cusMsg.coc_len.
                usb_classNew.s_hid_config.zs_bytes = (uint)s_cusMsg.coc_buf.Length;
                s_cusMsg.coc_len = usb_classNew.s_hid_config.zs_bytes;
                // The limit is 64 * 1024 = 65536 bytes. A larger PDF sets both lengths to zero,
                // but coc_buf still holds its bytes.
                if (usb_classNew.s_hid_config.zs_bytes > (64 * 1024))
                {
                    usb_classNew.s_hid_config.zs_bytes = 0;
                    s_cusMsg.coc_len = 0;
                    error_notice(e_error_cocMoreThanMax);
                    return e_error_cocMoreThanMax;
                }
            }
            catch (System.Exception ex)
            {
                // Any other exception shows the file-error message and stops the configuration.
                error_notice(e_error_cocFileError);
                return e_error_cocFileError;
            }
            // 0 means the PDF bytes and both lengths are ready.
            return 0;
        }
        /// <summary>
        /// 窗口函数变化相关函数；
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_isMultiUse_CheckedChanged(object sender, EventArgs e)
        {
            // Any change to this box re-enables the configure button, and the multi/single choice
            // can be edited only while multi-use is checked.
            button_Config.Enabled = true;
            comboBox_multiSingle.Enabled = checkBox_isMultiUse.Checked;
            // With multi-use on and index 1 selected, restart is unchecked and locked. Any other
            // combination only unlocks restart and keeps its current check state.
            if (checkBox_isMultiUse.Checked && 1 == comboBox_multiSingle.SelectedIndex)
            {
                checkBox_restart.Checked = false;
                checkBox_restart.Enabled = false;
            }
            else
            {
                checkBox_restart.Enabled = true;
            }
        }

        private void comboBox_multiSingle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is the same rule as in checkBox_isMultiUse_CheckedChanged, so restart ends up
            // in the same state whichever of the two controls changes.
            if (checkBox_isMultiUse.Checked && 1 == comboBox_multiSingle.SelectedIndex)
            {
                checkBox_restart.Checked = false;
                checkBox_restart.Enabled = false;
            }
            else
            {
                checkBox_restart.Enabled = true;
            }
        }
        //出厂；
        private void checkBox_fac_CheckedChanged(object sender, EventArgs e)
        {
            // Checking forces the device-ID override on. Unchecking changes nothing, so the
            // override keeps whatever state it had.
            if (checkBox_fac.Checked)
            {
                checkBox_setDeviceId.Checked = true;
                button_Config.Enabled = true;
            }
        }
        //设备类型；
        private void checkBox_deviceType_CheckedChanged(object sender, EventArgs e)
        {
            // The device-type list can be edited only while this box is checked, and any change
            // re-enables the configure button.
            button_Config.Enabled = true;
            comboBox_deviceType1.Enabled = checkBox_deviceType.Checked;
        }

        //警报设置相关；
        public void c_f_change(bool is_c)
        {
            // Switches the start temperature and the four alarm thresholds to Celsius when is_c is
            // true and to Fahrenheit otherwise. Each list is rebuilt with whole degrees from the
            // device range, and each current value is converted. The values shown are assumed to
            // be in the other unit, so two calls with the same argument convert twice.
            try
            {
                // All five values are parsed before any list is cleared, so a parse error reaches
                // the catch with the lists and texts unchanged.
                double tempStartTemp = Convert.ToDouble(comboBox_tempStartTemp.Text);
                double H2Temp = Convert.ToDouble(comboBox_H2Temp.Text);
                double H1Temp = Convert.ToDouble(comboBox_H1Temp.Text);
                double L1Temp = Convert.ToDouble(comboBox_L1Temp.Text);
                double L2Temp = Convert.ToDouble(comboBox_L2Temp.Text);
                comboBox_tempStartTemp.Items.Clear();
                comboBox_H2Temp.Items.Clear();
                comboBox_H1Temp.Items.Clear();
                comboBox_L1Temp.Items.Clear();
                comboBox_L2Temp.Items.Clear();
                if (is_c)
                {
                    // Items are whole degrees from minTempC to maxTempC inclusive, shown with one
                    // decimal, so 25 is listed as "25.0".
                    for (int i = deviceClass.minTempC; i <= deviceClass.maxTempC; i++)
                    {
                        comboBox_tempStartTemp.Items.Add(i.ToString("0.0"));
                        comboBox_H2Temp.Items.Add(i.ToString("0.0"));
                        comboBox_H1Temp.Items.Add(i.ToString("0.0"));
                        comboBox_L1Temp.Items.Add(i.ToString("0.0"));
                        comboBox_L2Temp.Items.Add(i.ToString("0.0"));
                    }
                    // Fahrenheit to Celsius: 77.0 gives (77 - 32) * 5 / 9 = 25.0.
                    tempStartTemp = (tempStartTemp - 32) * 5 / 9;
                    H2Temp = (H2Temp - 32) * 5 / 9;
                    H1Temp = (H1Temp - 32) * 5 / 9;
                    L1Temp = (L1Temp - 32) * 5 / 9;
                    L2Temp = (L2Temp - 32) * 5 / 9;
                    comboBox_tempStartTemp.Text = tempStartTemp.ToString("0.0");
                    comboBox_H2Temp.Text = H2Temp.ToString("0.0");
                    comboBox_H1Temp.Text = H1Temp.ToString("0.0");
                    comboBox_L1Temp.Text = L1Temp.ToString("0.0");
                    comboBox_L2Temp.Text = L2Temp.ToString("0.0");
                    // Only the four alarm unit labels change here; no label for the start
                    // temperature is updated.
                    label_H2TempAlarmCF.Text = "℃";
                    label_H1TempAlarmCF.Text = "℃";
                    label_L1TempAlarmCF.Text = "℃";
                    label_L2TempAlarmCF.Text = "℃";
                }
                else
                {
                    for (int i = deviceClass.minTempF; i <= deviceClass.maxTempF; i++)
                    {
                        comboBox_tempStartTemp.Items.Add(i.ToString("0.0"));
                        comboBox_H2Temp.Items.Add(i.ToString("0.0"));
                        comboBox_H1Temp.Items.Add(i.ToString("0.0"));
                        comboBox_L1Temp.Items.Add(i.ToString("0.0"));
                        comboBox_L2Temp.Items.Add(i.ToString("0.0"));
                    }
                    // Celsius to Fahrenheit: 25.0 gives 25 * 9 / 5 + 32 = 77.0.
                    tempStartTemp = tempStartTemp * 9 / 5 + 32;
                    H2Temp = H2Temp * 9 / 5 + 32;
                    H1Temp = H1Temp * 9 / 5 + 32;
                    L1Temp = L1Temp * 9 / 5 + 32;
                    L2Temp = L2Temp * 9 / 5 + 32;
                    comboBox_tempStartTemp.Text = tempStartTemp.ToString("0.0");
                    comboBox_H2Temp.Text = H2Temp.ToString("0.0");
                    comboBox_H1Temp.Text = H1Temp.ToString("0.0");
                    comboBox_L1Temp.Text = L1Temp.ToString("0.0");
                    comboBox_L2Temp.Text = L2Temp.ToString("0.0");
                    label_H2TempAlarmCF.Text = "℉";
                    label_H1TempAlarmCF.Text = "℉";
                    label_L1TempAlarmCF.Text = "℉";
                    label_L2TempAlarmCF.Text = "℉";
                }
            }
            catch (Exception e2)
            {
                // The error is only shown in a message box, so the radio button stays checked even
                // though no conversion happened.
                MessageBox.Show(e2.Message);
            }
        }

        private void radioButton_c_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button that is being unchecked. The guard makes
            // each switch convert once, from the newly checked button.
            if (radioButton_c.Checked)
            {
                c_f_change(true);
            }
        }

        private void radioButton_f_CheckedChanged(object sender, EventArgs e)
        {
            // This mirrors the Celsius handler, so the conversion runs only for the button that
            // has just become checked.
            if (radioButton_f.Checked)
            {
                c_f_change(false);
            }
        }

        //报警选项，项目相关
        private void checkBox_H2_CheckedChanged(object sender, EventArgs e)
        {
            // The four alarm boxes differ only in the level name they pass to alarm_temp_change.
            alarm_temp_change("H2");
        }

        private void checkBox_L2_CheckedChanged(object sender, EventArgs e)
        {
            alarm_temp_change("L2");
        }

        private void checkBox_H1_CheckedChanged(object sender, EventArgs e)
        {
            alarm_temp_change("H1");
        }

        private void checkBox_L1_CheckedChanged(object sender, EventArgs e)
        {
            alarm_temp_change("L1");
        }
    }
}
