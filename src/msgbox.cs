/*
 * Builds a modal yes/no dialog with a checkbox. Load picks its texts and the static fields it
 * reports to. It reports only through those statics: YES writes them and closes, while NO closes
 * without writing anything.
 */
using System;
using System.Windows.Forms;

namespace datalogger
{
    /// <summary>
    /// The auto-config confirmation: shows russia.msgbox_noticeStrH with a "no remind" box captioned
    /// russia.msgbox_noticeStrL; YES sets russia.msgbox_ret and, with the box ticked, russia.b_AutoConfigNoRemind.
    /// While a main_form is open it serves main_form's confirmations instead: main_form.msgbox_str with a box
    /// captioned main_form.msgbox_str_select; YES sets main_form.msgbox_int_back and, with the box ticked,
    /// msgbox_auto_config_select (auto-config prompt, main_form.auto_config_flag) or else msgbox_int_select.
    /// The caller sets the texts after creating the dialog, so they are read in Load.
    /// </summary>
    public partial class msgbox : Form
    {
        private Label label_notice;
        private CheckBox checkBox_noRemind;
        private Button button_yes;
        private Button button_no;
        /// <summary>
        /// Set in Load and checked again by button_yes_Click, so both handlers take the same branch
        /// even if main_form closes in between.
        /// </summary>
        private main_form mainForm;

        public msgbox()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label_notice = new System.Windows.Forms.Label();
            this.checkBox_noRemind = new System.Windows.Forms.CheckBox();
            this.button_yes = new System.Windows.Forms.Button();
            this.button_no = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_notice
            // 
            this.label_notice.Location = new System.Drawing.Point(12, 12);
            this.label_notice.Name = "label_notice";
            this.label_notice.Size = new System.Drawing.Size(376, 90);
            this.label_notice.TabIndex = 0;
            // 
            // checkBox_noRemind
            // 
            this.checkBox_noRemind.AutoSize = true;
            this.checkBox_noRemind.Location = new System.Drawing.Point(12, 110);
            this.checkBox_noRemind.Name = "checkBox_noRemind";
            this.checkBox_noRemind.TabIndex = 1;
            // 
            // button_yes
            // 
            this.button_yes.Location = new System.Drawing.Point(212, 140);
            this.button_yes.Name = "button_yes";
            this.button_yes.Size = new System.Drawing.Size(85, 28);
            this.button_yes.TabIndex = 2;
            this.button_yes.Click += new System.EventHandler(this.button_yes_Click);
            // 
            // button_no
            // 
            this.button_no.Location = new System.Drawing.Point(303, 140);
            this.button_no.Name = "button_no";
            this.button_no.Size = new System.Drawing.Size(85, 28);
            this.button_no.TabIndex = 3;
            this.button_no.Click += new System.EventHandler(this.button_no_Click);
            // 
            // msgbox
            // 
            this.AcceptButton = this.button_yes;
            this.CancelButton = this.button_no;
            this.ClientSize = new System.Drawing.Size(400, 180);
            this.Controls.Add(this.label_notice);
            this.Controls.Add(this.checkBox_noRemind);
            this.Controls.Add(this.button_yes);
            this.Controls.Add(this.button_no);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "msgbox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.msgbox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void msgbox_Load(object sender, EventArgs e)
        {
            mainForm = Application.OpenForms["main_form"] as main_form;
            if (mainForm != null)
            {
                this.Text = mainForm.warning_str[main_form.worldwide_index];
                label_notice.Text = main_form.msgbox_str;
                checkBox_noRemind.Text = main_form.msgbox_str_select;
                button_yes.Text = mainForm.yes_str[main_form.worldwide_index];
                // Indexes a two-entry array, so worldwide_index must be 0 or 1, or Load throws
                // IndexOutOfRangeException.
                button_no.Text = new string[] { "否", "NO" }[main_form.worldwide_index];
                return;
            }
            this.Text = russia.a_lan_warning[russia.lan_index];
            label_notice.Text = russia.msgbox_noticeStrH;
            checkBox_noRemind.Text = russia.msgbox_noticeStrL;
            button_yes.Text = russia.a_lan_yes[russia.lan_index];
            button_no.Text = russia.a_lan_no[russia.lan_index];
        }

        private void button_yes_Click(object sender, EventArgs e)
        {
            if (mainForm != null)
            {
                main_form.msgbox_int_back = true;
                if (main_form.auto_config_flag)
                    main_form.msgbox_auto_config_select = checkBox_noRemind.Checked;
                else
                    main_form.msgbox_int_select = checkBox_noRemind.Checked;
                // Neither button sets DialogResult, so ShowDialog returns Cancel either way.
                // Callers must read the statics instead, and must clear msgbox_int_back or
                // russia.msgbox_ret beforehand, because nothing here resets them to false.
                Close();
                return;
            }
            russia.msgbox_ret = true;
            russia.b_AutoConfigNoRemind = checkBox_noRemind.Checked;
            Close();
        }

        private void button_no_Click(object sender, EventArgs e)
        {
            // Escape also lands here through CancelButton, and the checkbox state is discarded.
            Close();
        }
    }
}
