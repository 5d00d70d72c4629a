/*
 * Builds a modal error dialog that takes its title, text and button caption from main_form's
 * static strings; OK or Enter closes it with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace datalogger
{
    /// <summary>
    /// main_form's error dialog: text, title and button caption come from main_form.msgbox_Error_str,
    /// msgbox_Error_title_str and msgbox_Error_button_str. The caller sets them after creating the
    /// dialog, so they are read in Load.
    /// </summary>
    public partial class msgboxError : Form
    {
        private Label label_error;
        private Button button_ok;

        public msgboxError()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label_error = new System.Windows.Forms.Label();
            this.button_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_error
            // 
            this.label_error.Location = new System.Drawing.Point(12, 12);
            this.label_error.Name = "label_error";
            this.label_error.Size = new System.Drawing.Size(376, 90);
            this.label_error.TabIndex = 0;
            // 
            // button_ok
            // 
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.Location = new System.Drawing.Point(303, 110);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(85, 28);
            this.button_ok.TabIndex = 1;
            // 
            // msgboxError
            // 
            this.AcceptButton = this.button_ok;
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.label_error);
            this.Controls.Add(this.button_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "msgboxError";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.msgboxError_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Unlike msgbox, this reads the statics without looking for an open main_form, so it shows
        /// whatever they last held.
        /// </summary>
        private void msgboxError_Load(object sender, EventArgs e)
        {
            this.Text = main_form.msgbox_Error_title_str;
            label_error.Text = main_form.msgbox_Error_str;
            button_ok.Text = main_form.msgbox_Error_button_str;
        }
    }
}
