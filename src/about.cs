/*
 * Builds a modal About box showing an open main_form's version string; OK or Enter closes it with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace datalogger
{
    /// <summary>
    /// The Help menu's about box (English): shows the version_str of the open main_form.
    /// The dialog is created before main_form's Load sets version_str, so it is read in Load.
    /// </summary>
    public partial class about : Form
    {
        private Label label_version;
        protected Button button_ok;

        public about()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label_version = new System.Windows.Forms.Label();
            this.button_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_version
            // 
            this.label_version.Location = new System.Drawing.Point(12, 20);
            this.label_version.Name = "label_version";
            this.label_version.Size = new System.Drawing.Size(296, 40);
            this.label_version.TabIndex = 0;
            this.label_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_ok
            // 
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.Location = new System.Drawing.Point(118, 72);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(85, 28);
            this.button_ok.TabIndex = 1;
            this.button_ok.Text = "OK";
            // 
            // about
            // 
            this.AcceptButton = this.button_ok;
            this.ClientSize = new System.Drawing.Size(320, 112);
            this.Controls.Add(this.label_version);
            this.Controls.Add(this.button_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "about";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.Load += new System.EventHandler(this.about_Load);
            this.ResumeLayout(false);
        }

        private void about_Load(object sender, EventArgs e)
        {
            // OpenForms is searched by each form's Name, so this finds a main_form only if its
            // Name is "main_form"; otherwise the label stays empty.
            main_form owner = Application.OpenForms["main_form"] as main_form;
            if (owner != null)
                label_version.Text = owner.version_str;
        }
    }
}
