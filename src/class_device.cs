namespace datalogger
{
    /// <summary>
    /// The temperature range of a logger family: it fills the temperature lists and bounds the alarm checks.
    /// "russian" is the only family the program names; its range is the one main_form holds.
    /// </summary>
    public class class_device
    {
        public int minTempC;
        public int maxTempC;
        public int minTempF;
        public int maxTempF;

        public class_device(string family)
        {
            minTempC = main_form.HW_min_temp_level_C;
            maxTempC = main_form.HW_max_temp_level_C;
            minTempF = main_form.HW_min_temp_level_F;
            maxTempF = main_form.HW_max_temp_level_F;
        }
    }

    /// <summary>
    /// Command numbers of the logger's USB protocol that write_data_to_device tests.
    /// </summary>
    public enum usbCmd : byte
    {
        CMD_DOWNLOAD_DATA = 1,
        CMD_TIMING = 16,
    }
}
