namespace datalogger
{
    /// <summary>
    /// The Help menu's about box in Chinese: the English one with Chinese captions.
    /// </summary>
    public class about_cn : about
    {
        public about_cn()
        {
            this.button_ok.Text = "确定";
            this.Name = "about_cn";
            this.Text = "关于";
        }
    }
}
