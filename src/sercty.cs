using System.Windows.Forms;

namespace datalogger
{
    /// <summary>
    /// main_form creates one (log_dialog) and never shows it.
    /// </summary>
    public partial class sercty : Form
    {
        public sercty()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // sercty
            // 
            this.ClientSize = new System.Drawing.Size(320, 120);
            this.Name = "sercty";
            this.ResumeLayout(false);
        }
    }
}
