/*
 * Builds a one-page calibration certificate as an encrypted PDF in memory and sends byte buffers
 * to a USB HID device in fixed-size packets. certificate_pdf checks the form's calibration fields
 * when a checkbox asks for it, copies them into shared fields, and draws the page with absolute
 * coordinates. It leaves the result in certificate_buf and its length in
 * usb_class.s_hid_config.zs_bytes. write_data_to_device splits a buffer into data_max-byte
 * packets, advances the device address after each full packet, and waits for a reply after every
 * write. Both methods return 1 on success and 0 after showing a message.
 */
using NPOI.HSSF;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Resources;
using System.Speech.Synthesis;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Security.AccessControl;
using USB;
namespace datalogger
{
	public partial class main_form : Form
	{
		/// <summary>
		/// Returns 1 once certificate_buf holds the finished PDF and zs_bytes holds its length.
		/// Returns 0 when validation fails, a required image is missing, or the PDF is over 64 KiB.
		/// </summary>
		public int certificate_pdf()
		{
			// The barcode text needs at least 9 characters for Substring(2, 7), and this runs
			// outside the try below. For example, "AB1234567X" gives serialPart "1234567" and
			// certNO "TT1234567".
			serialNo = this.textBox_barcode.Text;
			string serialPart = this.serialNo.Substring(2, 7);
			certNO = ("TT" + serialPart);
			// The date, temperature and humidity checks run only when this box is checked.
			// Otherwise the text is copied into the certificate as typed.
			if (this.checkBox_zhengShu_write.Checked)
			{
				try
				{
					// Pass 0 checks the calibration date and pass 1 checks the validity date, both
					// against the same DD/MM/YYYY rule.
					for (int dateIndex = 0; dateIndex < 2; dateIndex++)
					{
						string dateText;
						if (dateIndex == 0)
						{
							dateText = this.textBox_jiaozhun_date.Text;
						}
						else
						{
							dateText = this.textBox_youxiao_date.Text;
						}
						// The fields are cut out before the length is checked, so text shorter
						// than 10 characters throws here and is caught. For example, "05/03/2024"
						// gives day 5, month 3 and year 2024, with "/" at offsets 2 and 5.
						byte day = Convert.ToByte(dateText.Substring(0, 2));
						string firstSeparator = dateText.Substring(2, 1);
						byte month = Convert.ToByte(dateText.Substring(3, 2));
						string secondSeparator = dateText.Substring(5, 1);
						ushort year = Convert.ToUInt16(dateText.Substring(6, 4));
						int dateLength = dateText.Length;
						// The day must be 1–31 with no per-month check, the month 1–12, and the
						// year 2023–2099. Text of exactly 10 characters with slashes in both
						// places is also required.
						if (dateLength != 10 || day <= 0 || day >= 32 || firstSeparator != "/" || month <= 0 || month >= 13 || secondSeparator != "/" || year <= 2022 || year >= 2100)
						{
							MessageBox.Show("校准时间不对!");
							return 0;
						}
					}
					// Both values must be exactly 4 characters, such as "25.0" or "45.5". They are
					// parsed with the current culture's number format.
					int tempLength = this.textBox_jiaozhun_temp.Text.Length;
					int humLength = this.textBox_jiaozhun_hum.Text.Length;
					double calibTemp = Convert.ToDouble(this.textBox_jiaozhun_temp.Text);
					double calibHum = Convert.ToDouble(this.textBox_jiaozhun_hum.Text);
					// Temperature must lie in 23–30 and humidity in 30–55, both bounds inclusive.
					// "25.0" and "45.5" pass, while "25" fails on length alone.
					if (calibTemp > 30d || calibTemp < 23d || calibHum > 55d || calibHum < 30d || tempLength != 4 || humLength != 4)
					{
						MessageBox.Show("校准温度或湿度不对!");
						return 0;
					}
				}
				catch
				{
					MessageBox.Show("校准时间或温湿度不对!");
					return 0;
				}
			}
			// These shared fields are read later when the page text is drawn, so they must be set
			// before drawing starts.
			certDate = this.textBox_jiaozhun_date.Text;
			certValidDate = this.textBox_youxiao_date.Text;
			temp = this.textBox_jiaozhun_temp.Text;
			humidity = this.textBox_jiaozhun_hum.Text;
			// The page is 596 by 842 points, and PDF coordinates start at the bottom left. A
			// larger y value places an item higher on the page.
			iTextSharp.text.Rectangle pagesize = new iTextSharp.text.Rectangle(0f, 0f, 596f, 842f);
			iTextSharp.text.Document document = new iTextSharp.text.Document(pagesize);
			// All three fonts are the built-in Times-Roman with Cp1252 encoding, so only
			// characters in that code page can be shown.
			BaseFont baseFont = BaseFont.CreateFont("Times-Roman", "Cp1252", true);
			string signaturePath = Directory.GetCurrentDirectory() + "\\jdoe.png";
			string stampPath = Directory.GetCurrentDirectory() + "\\zhang.png";
			BaseFont textFont = BaseFont.CreateFont("Times-Roman", "Cp1252", true);
			BaseFont headingFont = BaseFont.CreateFont("Times-Roman", "Cp1252", true);
			MemoryStream memoryStream = new MemoryStream();
			// The PDF is written into memoryStream rather than a file, and its bytes are taken out
			// only after the document and writer are closed.
			PdfWriter pdfWriter = PdfWriter.GetInstance(document, memoryStream);
			// SetEncryption must be called before document.Open. The null user password lets the
			// file open without one, and the last argument carries the permission flags.
			pdfWriter.SetEncryption(true, null, "<owner-password>", 2068);
			document.Open();
			PdfContentByte directContent = pdfWriter.DirectContent;
			// The three grey rectangles sit behind the headings drawn later at y 311, 374 and 601.
			// They are drawn first so the text lands on top of them.
			iTextSharp.text.Rectangle validationBand = new iTextSharp.text.Rectangle(84f, 309f, 504f, 326f);
			validationBand.BackgroundColor = new iTextSharp.text.BaseColor(235, 235, 235);
			iTextSharp.text.Rectangle environmentBand = new iTextSharp.text.Rectangle(84f, 371f, 504f, 389f);
			environmentBand.BackgroundColor = new iTextSharp.text.BaseColor(235, 235, 235);
			iTextSharp.text.Rectangle referenceBand = new iTextSharp.text.Rectangle(84f, 599f, 504f, 616f);
			referenceBand.BackgroundColor = new iTextSharp.text.BaseColor(235, 235, 235);
			directContent.Rectangle(validationBand);
			directContent.Rectangle(environmentBand);
			directContent.Rectangle(referenceBand);
			directContent.Stroke();
			// PDF text operators are valid only between BeginText and EndText. Lines and images
			// are therefore drawn outside these blocks.
			directContent.BeginText();
			directContent.SetFontAndSize(headingFont, 18f);
			directContent.SetColorFill(iTextSharp.text.BaseColor.Black);
			directContent.SetTextMatrix(85f, 805f);
			directContent.ShowText("Galrano");
			directContent.SetFontAndSize(textFont, 14f);
			directContent.SetColorFill(iTextSharp.text.BaseColor.Black);
			directContent.SetTextMatrix(396f, 805f);
			directContent.ShowText("www.galrano.example");
			directContent.SetFontAndSize(textFont, 22f);
			directContent.SetColorFill(new iTextSharp.text.BaseColor(60, 153, 48));
			directContent.SetTextMatrix(91f, 771f);
			directContent.ShowText("Manufacturer’s Validation Certificate");
			directContent.SetFontAndSize(textFont, 13f);
			directContent.SetColorFill(new iTextSharp.text.BaseColor(0, 2, 6));
			directContent.SetTextMatrix(85f, 751f);
			directContent.ShowText("Certificate No.");
			directContent.SetTextMatrix(85f, 735f);
			directContent.ShowText("Certificate Date (DD/MM/YYYY) ");
			directContent.SetTextMatrix(85f, 719f);
			directContent.ShowText("Certificate Validity (DD/MM/YYYY)");
			directContent.SetTextMatrix(85f, 703f);
			directContent.ShowText("Product");
			directContent.SetTextMatrix(85f, 687f);
			directContent.ShowText("Serial number");
			directContent.SetTextMatrix(85f, 671f);
			directContent.ShowText("Quantity");
			// The values column starts at x 297 and shares each y with its label in the 85 column,
			// so each label and value stay on one line.
			directContent.SetTextMatrix(297f, 751f);
			directContent.ShowText(certNO);
			directContent.SetTextMatrix(297f, 735f);
			directContent.ShowText(certDate);
			directContent.SetTextMatrix(297f, 719f);
			directContent.ShowText(certValidDate);
			directContent.SetTextMatrix(297f, 703f);
			directContent.ShowText(product);
			directContent.SetTextMatrix(297f, 687f);
			directContent.ShowText(serialNo);
			directContent.SetTextMatrix(297f, 671f);
			directContent.ShowText(quantity);
			directContent.SetFontAndSize(textFont, 12f);
			directContent.SetTextMatrix(85f, 643f);
			directContent.ShowText("Galrano certifies that the product mentioned hereafter have been thoroughly");
			directContent.SetTextMatrix(85f, 626f);
			directContent.ShowText("tested,validated and met performance accuracy specifications.");
			directContent.SetFontAndSize(headingFont, 19f);
			directContent.SetColorFill(iTextSharp.text.BaseColor.Black);
			directContent.SetTextMatrix(85f, 601f);
			directContent.ShowText("REFERENCE INSTRUMENTS:");
			directContent.SetFontAndSize(textFont, 12f);
			directContent.SetColorFill(new iTextSharp.text.BaseColor(0, 2, 6));
			directContent.SetTextMatrix(85f, 493f);
			directContent.ShowText("We certifies that the instrumentation listed above has been manufactured and tested for");
			directContent.SetTextMatrix(85f, 477f);
			directContent.ShowText("calibration accuracy to meet the published specifications of JJF 1366-2012\u00A0 \"Calibration");
			directContent.SetTextMatrix(85f, 461f);
			directContent.ShowText("Specification of Temperature Data Acquisition Instruments\".Standards of measurement");
			directContent.SetTextMatrix(85f, 445f);
			directContent.ShowText("used in the Calibration can be traceable to CNAS (China National Accreditation Service");
			directContent.SetTextMatrix(85f, 429f);
			directContent.ShowText("for Conformity Assessment) and NIST (National Institute of Standards and Technology) ");
			directContent.SetTextMatrix(85f, 413f);
			directContent.ShowText("according to Multi-Recognition Agreement.");
			directContent.SetFontAndSize(headingFont, 19f);
			directContent.SetColorFill(iTextSharp.text.BaseColor.Black);
			directContent.SetTextMatrix(85f, 374f);
			directContent.ShowText("Environment Conditions");
			directContent.SetTextMatrix(85f, 311f);
			directContent.ShowText("Validation Information ");
			directContent.SetFontAndSize(textFont, 15f);
			directContent.SetColorFill(new iTextSharp.text.BaseColor(0, 2, 6));
			directContent.SetTextMatrix(85f, 351f);
			// temp and humidity are printed exactly as typed, with the unit text appended.
			directContent.ShowText("Environment temperature:" + this.temp + "°C");
			directContent.SetTextMatrix(85f, 334f);
			directContent.ShowText("Environment relative humidity:" + this.humidity + "%RH");
			directContent.SetTextMatrix(85f, 56f);
			directContent.ShowText("Inspector:");
			directContent.EndText();
			// The signature and stamp images are required. If either is missing, the document is
			// closed, a message is shown and 0 is returned, and certificate_buf keeps its previous
			// contents.
			if (File.Exists(signaturePath))
			{
				iTextSharp.text.Image signatureImage = iTextSharp.text.Image.GetInstance(signaturePath);
				signatureImage.ScalePercent(50f);
				signatureImage.SetAbsolutePosition(120f, 20f);
				pdfWriter.DirectContent.AddImage(signatureImage);
			}
			else
			{
				document.Close();
				pdfWriter.Close();
				MessageBox.Show("签字文件不存在!");
				return 0;
			}
			if (File.Exists(stampPath))
			{
				iTextSharp.text.Image stampImage = iTextSharp.text.Image.GetInstance(stampPath);
				stampImage.ScalePercent(90f);
				stampImage.SetAbsolutePosition(280f, 15f);
				pdfWriter.DirectContent.AddImage(stampImage);
			}
			else
			{
				document.Close();
				pdfWriter.Close();
				MessageBox.Show("鉴定章文件不存在!");
				return 0;
			}
			// This grid has vertical lines at x 82, 206, 305, 405 and 504 and horizontal lines at
			// y 533, 553, 573 and 593. That makes three rows of four cells, and one Stroke call at
			// the end paints every path.
			directContent.SetLineWidth(0.1f);
			directContent.MoveTo(82f, 533f);
			directContent.LineTo(82f, 593f);
			directContent.MoveTo(206f, 533f);
			directContent.LineTo(206f, 593f);
			directContent.MoveTo(305f, 533f);
			directContent.LineTo(305f, 593f);
			directContent.MoveTo(405f, 533f);
			directContent.LineTo(405f, 593f);
			directContent.MoveTo(82f, 533f);
			directContent.LineTo(504f, 533f);
			directContent.MoveTo(82f, 533f);
			directContent.LineTo(504f, 533f);
			directContent.MoveTo(82f, 553f);
			directContent.LineTo(504f, 553f);
			directContent.MoveTo(82f, 573f);
			directContent.LineTo(504f, 573f);
			directContent.MoveTo(504f, 533f);
			directContent.LineTo(504f, 593f);
			directContent.MoveTo(82f, 593f);
			directContent.LineTo(504f, 593f);
			directContent.Stroke();
			// The header row is drawn at y 578 and the two instrument rows at 558 and 538. These
			// values fall inside the grid rows drawn above.
			directContent.BeginText();
			directContent.SetFontAndSize(textFont, 12f);
			directContent.SetColorFill(iTextSharp.text.BaseColor.Black);
			directContent.SetTextMatrix(128f, 578f);
			directContent.ShowText("Device");
			directContent.SetTextMatrix(238f, 578f);
			directContent.ShowText("Model");
			directContent.SetTextMatrix(308f, 578f);
			directContent.ShowText("Accuracy/Volatility");
			directContent.SetTextMatrix(445f, 578f);
			directContent.ShowText("SN");
			directContent.SetFontAndSize(textFont, 11f);
			directContent.SetColorFill(new iTextSharp.text.BaseColor(0, 2, 6));
			directContent.SetTextMatrix(88f, 558f);
			directContent.ShowText("Thermostatic waterbath");
			directContent.SetTextMatrix(232f, 558f);
			directContent.ShowText("RTS-3010");
			directContent.SetTextMatrix(338f, 558f);
			directContent.ShowText("≤0.01°C");
			directContent.SetTextMatrix(431f, 558f);
			directContent.ShowText("19607220");
			directContent.SetTextMatrix(93f, 538f);
			directContent.ShowText("Thermometer Readout");
			directContent.SetTextMatrix(226f, 538f);
			directContent.ShowText("Fluke 1552A");
			directContent.SetTextMatrix(325f, 538f);
			directContent.ShowText("0.01°C~0.05°C");
			directContent.SetTextMatrix(431f, 538f);
			directContent.ShowText("5205004");
			directContent.EndText();
			// This is the border of the validation-points table, from x 85 to 504 and y 79 to 300.
			directContent.SetLineWidth(0.5f);
			directContent.MoveTo(85f, 79f);
			directContent.LineTo(85f, 300f);
			directContent.MoveTo(85f, 79f);
			directContent.LineTo(504f, 79f);
			directContent.MoveTo(504f, 79f);
			directContent.LineTo(504f, 300f);
			directContent.MoveTo(504f, 300f);
			directContent.LineTo(85f, 300f);
			directContent.Stroke();
			directContent.BeginText();
			directContent.SetFontAndSize(headingFont, 19f);
			directContent.SetColorFill(iTextSharp.text.BaseColor.Black);
			directContent.SetTextMatrix(110f, 278f);
			directContent.ShowText("Validation Points");
			directContent.SetTextMatrix(283f, 278f);
			directContent.ShowText("Tolerance");
			directContent.SetTextMatrix(402f, 278f);
			directContent.ShowText("Pass/Fail");
			directContent.SetFontAndSize(textFont, 17f);
			directContent.SetColorFill(new iTextSharp.text.BaseColor(0, 2, 6));
			// The 19-point size set here is the one that applies to the six rows below. The rows
			// are spaced 32 points apart, from y 249 down to 89, and every result is fixed text.
			directContent.SetFontAndSize(textFont, 19f);
			directContent.SetTextMatrix(153f, 249f);
			directContent.ShowText("+50°C");
			directContent.SetTextMatrix(289f, 249f);
			directContent.ShowText("±0.3°C");
			directContent.SetTextMatrix(410f, 249f);
			directContent.ShowText("Pass");
			directContent.SetTextMatrix(153f, 217f);
			directContent.ShowText("+20°C");
			directContent.SetTextMatrix(289f, 217f);
			directContent.ShowText("±0.3°C");
			directContent.SetTextMatrix(410f, 217f);
			directContent.ShowText("Pass");
			directContent.SetTextMatrix(153f, 185f);
			directContent.ShowText("+5°C");
			directContent.SetTextMatrix(289f, 185f);
			directContent.ShowText("±0.3°C");
			directContent.SetTextMatrix(410f, 185f);
			directContent.ShowText("Pass");
			directContent.SetTextMatrix(153f, 153f);
			directContent.ShowText("0°C");
			directContent.SetTextMatrix(289f, 153f);
			directContent.ShowText("±0.3°C");
			directContent.SetTextMatrix(410f, 153f);
			directContent.ShowText("Pass");
			directContent.SetTextMatrix(153f, 121f);
			directContent.ShowText("-5°C");
			directContent.SetTextMatrix(289f, 121f);
			directContent.ShowText("±0.3°C");
			directContent.SetTextMatrix(410f, 121f);
			directContent.ShowText("Pass");
			directContent.SetTextMatrix(153f, 89f);
			directContent.ShowText("-20°C");
			directContent.SetTextMatrix(289f, 89f);
			directContent.ShowText("±0.3°C");
			directContent.SetTextMatrix(410f, 89f);
			directContent.ShowText("Pass");
			directContent.EndText();
			// The document and writer must be closed before ToArray so that the finished PDF,
			// including its trailer, is in the stream.
			document.Close();
			pdfWriter.Close();
			// certificate_buf is overwritten here, before the size check, so it keeps the
			// oversized PDF even when 0 is returned below.
			this.certificate_buf = memoryStream.ToArray();
			memoryStream.Close();
			// The limit is 65536 bytes. A length of 65537 or more resets zs_bytes to 0, so a
			// caller does not see a size over that limit.
			usb_class.s_hid_config.zs_bytes = (uint)certificate_buf.Length;
			if (this.usb_class.s_hid_config.zs_bytes > 65536u)
			{
				this.usb_class.s_hid_config.zs_bytes = 0u;
				MessageBox.Show("文件太大，超出64 * (1024)字节了!");
				return 0;
			}
			return 1;
		}
		/// <summary>
		/// Returns 1 only if every packet was written and acknowledged with error_code 0. A zero
		/// length, a write or read failure, or a nonzero device error code returns 0.
		/// </summary>
		public unsafe int write_data_to_device(byte cmd, byte[] buf_fp, uint left_len_fp, uint addr_fp, byte expand_id)
		{
			int blockIndex;
			int i;
			int srcIndex = 0;
			bool ok = false;
			uint transferred = 0u;
			int blockCount = 0;
			byte[] sendBuf = new byte[usb_report.report_len];
			byte[] recvBuf = new byte[usb_report.report_len];
			// buf_fp must hold at least left_len_fp bytes. A length of zero returns 0 without
			// touching the device.
			if (left_len_fp != 0u)
			{
				// Suppose data_max were 60 and left_len_fp 130. Then blockCount is 2 and remainder
				// 10, giving full packets at addr and addr+60 and a 10-byte packet at addr+120.
				blockCount = (int)(left_len_fp / usb_report.data_max);
				ushort packetLen = usb_report.data_max;
				ushort remainder;
				if (left_len_fp % usb_report.data_max == 0u)
				{
					remainder = 0;
				}
				else
				{
					remainder = (ushort)(left_len_fp % usb_report.data_max);
				}
				// Each pass copies one full block into sendBuf, writes it, advances addr_fp by
				// data_max, and then waits for the device's reply before the next block.
				for (blockIndex = 0; blockIndex < blockCount; blockIndex++)
				{
					for (i = 0; i < usb_report.data_max; i++)
					{
						srcIndex = i + blockIndex * usb_report.data_max;
						sendBuf[i] = buf_fp[srcIndex];
					}
					// For CMD_DOWNLOAD_DATA, expand_id is set to 1 on the last packet of the
					// transfer. That packet is the final full block only when the length divides
					// evenly.
					if (cmd == (byte)usbCmd.CMD_DOWNLOAD_DATA && remainder == 0 && blockIndex + 1 == blockCount)
					{
						expand_id = 1;
					}
					ok = usb_class.usb_write_cmd(cmd, expand_id, addr_fp, packetLen, sendBuf, ref transferred);
					addr_fp += packetLen;
					if (ok)
					{
						// cmd 16 with expand_id 0 gets a 15000 ms wait for replies, and any other
						// command gets 2000 ms.
						if (cmd == 16 && expand_id == 0)
						{
							ok = usb_class.usb_read_data(recvBuf, usb_report.report_len, ref transferred, 15000);
						}
						else
						{
							ok = usb_class.usb_read_data(recvBuf, usb_report.report_len, ref transferred, 2000);
						}
						if (ok)
						{
							// error_code is cleared, then the reply is copied byte by byte into
							// s_hid_read.buf through a fixed pointer, and error_code is tested
							// after the copy. A nonzero value stops the transfer and shows the
							// code.
							usb_class.s_hid_read.error_code = 0;
							fixed (byte* buf_back = usb_class.s_hid_read.buf)
							{
								for (i = 0; i < usb_report.report_len; i++)
								{
									buf_back[i] = recvBuf[i];
								}
							}
							if (usb_class.s_hid_read.error_code != 0)
							{
								msgbox_error_show(this.warning_device_error_back_data_str[worldwide_index] + usb_class.s_hid_read.error_code.ToString(), this.error_str[worldwide_index], this.sure_str[worldwide_index]);
								return 0;
							}
						}
						else
						{
							// When a reply fails to arrive for cmd 32, the method still returns 0
							// but shows no message.
							if (cmd != 32)
							{
								msgbox_error_show(this.warning_device_error_read_data_str[worldwide_index], this.error_str[worldwide_index], this.sure_str[worldwide_index]);
							}
							return 0;
						}
					}
					else
					{
						msgbox_error_show(this.warning_device_error_write_data_str[worldwide_index], this.error_str[worldwide_index], this.sure_str[worldwide_index]);
						return 0;
					}
				}
				// Any leftover bytes are sent as one shorter packet taken from offset blockCount *
				// data_max. Only the first remainder bytes of sendBuf are refreshed.
				if (remainder != 0)
				{
					for (i = 0; i < remainder; i++)
					{
						srcIndex = i + blockCount * usb_report.data_max;
						sendBuf[i] = buf_fp[srcIndex];
					}
					packetLen = remainder;
					// When there is a remainder, this shorter packet is always the last one of a
					// download, so it is the packet marked with expand_id 1.
					if (cmd == (byte)usbCmd.CMD_DOWNLOAD_DATA)
					{
						expand_id = 1;
					}
					ok = usb_class.usb_write_cmd(cmd, expand_id, addr_fp, packetLen, sendBuf, ref transferred);
					if (ok)
					{
						// The tail packet gets shorter waits than full blocks: 3000 ms for cmd 16
						// with expand_id 0 and 500 ms otherwise.
						if (cmd == 16 && expand_id == 0)
						{
							ok = usb_class.usb_read_data(recvBuf, usb_report.report_len, ref transferred, 3000);
						}
						else
						{
							ok = usb_class.usb_read_data(recvBuf, usb_report.report_len, ref transferred, 500);
						}
						if (ok)
						{
							usb_class.s_hid_read.error_code = 0;
							fixed (byte* buf_back2 = usb_class.s_hid_read.buf)
							{
								for (i = 0; i < usb_report.report_len; i++)
								{
									buf_back2[i] = recvBuf[i];
								}
							}
							if (usb_class.s_hid_read.error_code != 0)
							{
								msgbox_error_show(this.warning_device_error_back_data_str[worldwide_index] + usb_class.s_hid_read.error_code.ToString(), this.error_str[worldwide_index], this.sure_str[worldwide_index]);
								return 0;
							}
						}
						else
						{
							if (cmd != 32)
							{
								msgbox_error_show(this.warning_device_error_read_data_str[worldwide_index], this.error_str[worldwide_index], this.sure_str[worldwide_index]);
							}
							return 0;
						}
					}
					else
					{
						msgbox_error_show(this.warning_device_error_write_data_str[worldwide_index], this.error_str[worldwide_index], this.sure_str[worldwide_index]);
						return 0;
					}
				}
			}
			else
			{
				// A zero-length request counts as a failure, not as an empty success.
				return 0;
			}
			return 1;
		}
	}
}
