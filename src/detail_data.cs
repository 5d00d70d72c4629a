using System.Windows.Forms;

namespace datalogger
{
    /// <summary>
    /// The dialog of main_form's Data menu; main_form creates it once and shows it modally.
    /// </summary>
    public partial class detail_data : Form
    {
        public detail_data()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // detail_data
            // 
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "detail_data";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data";
            this.ResumeLayout(false);
        }
    }
}
