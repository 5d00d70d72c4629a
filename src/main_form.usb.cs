namespace datalogger
{
    /// <summary>
    /// The logger as main_form sees it: the same transport and commands as USB.usb, with main_form's
    /// generation of the configuration block and status reply.
    /// </summary>
    public class usb : USB.usb
    {
        public new mf_hid_config s_hid_config;
        public new mf_hid_config s_back_hid_config;
        public new mf_hid_read s_hid_read;

        /// <summary>Closes the connection to the logger.</summary>
        public void Dispose()
        {
            usb_close();
        }
    }
}
