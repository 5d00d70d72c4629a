/*
 * Drives main_form with no logger attached, by setting control values, firing its handlers through
 * the Forms helpers and reading its private fields back by name. Each test opens a fresh window
 * through Open, which clears the device variable and the saved language so the window starts in
 * English, and stops the hardware timer. Rule checks run only when a test fires timer_check_Tick
 * by hand. Submit presses the write button inside Answering, which records and closes every window
 * the press shows. A refusal is then told apart from a later failure by whether any window
 * appeared and whether last.csv was written.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace datalogger.Tests
{
    /// <summary>
    /// main_form's own jobs (menus, units, the rules timer_check_Tick marks and the configuration
    /// refuses), run from the window's handlers with no logger present.
    /// </summary>
    public class MainFormRulesTests
    {
        static main_form Open()
        {
            // Without DATALOGGER_DEVICE the window finds no logger, so a Submit that passes every
            // rule still stops at the device step.
            Environment.SetEnvironmentVariable("DATALOGGER_DEVICE", null);
            // Removing the saved language makes the window start in English, with worldwide_index
            // 1, which the language test asserts first.
            File.Delete(Path.Combine(Path.GetDirectoryName(new Uri(typeof(Forms).Assembly.CodeBase).LocalPath), "lang.bin"));
            var form = Forms.Open<main_form>();
            // No logger: the hardware timer's "not connected" notice would overwrite the notices under test.
            Forms.Get<Timer>(form, "timer_hardware").Enabled = false;
            return form;
        }

        /// <summary>A window shown while a handler ran: its class, modality and every text in it.</summary>
        class Shown
        {
            public string Type;
            public bool Modal;
            public List<string> Texts;
            /// <summary>
            /// True when any recorded text contains the phrase. Null texts, which Texts yields for
            /// unset string fields, are skipped.
            /// </summary>
            public bool Says(string text) { return Texts.Any(t => t != null && t.Contains(text)); }
        }

        /// <summary>Runs act and answers every window it opens: records it, then closes it.</summary>
        static List<Shown> Answering(Action act)
        {
            var shown = new List<Shown>();
            // A closed form can still be listed and visible on the next tick, so each form is
            // recorded and closed only once.
            var closed = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread. A modal window's own message loop keeps it
            // ticking while act is blocked inside ShowDialog, and that is how modal windows get
            // answered.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied to an array first, because closing one changes the
                // collection being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // The main window itself and hidden forms are never recorded or closed.
                    if (f is main_form || !f.Visible || !closed.Add(f)) continue;
                    shown.Add(new Shown { Type = f.GetType().Name, Modal = f.Modal, Texts = Texts(f).ToList() });
                    f.Close();
                }
            };
            timer.Start();
            // The timer is disposed even when act throws, so no leftover timer closes the windows
            // of a later test.
            try { act(); }
            finally { timer.Dispose(); }
            return shown;
        }

        /// <summary>Texts of a window's controls, and of its own string fields (Mono's MessageBox draws its text).</summary>
        static IEnumerable<string> Texts(Control c)
        {
            // A form's own private string fields are read too, because a box that draws its text
            // keeps it in a field rather than in a child control. Only fields declared on the
            // form's own class are read.
            if (c is Form)
                foreach (var f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (f.FieldType == typeof(string)) yield return (string)f.GetValue(c);
            foreach (Control child in c.Controls)
            {
                yield return child.Text;
                // Descends depth first, so panels and group boxes contribute the texts of their
                // children.
                foreach (var t in Texts(child)) yield return t;
            }
        }

        static T Get<T>(main_form form, string name) { return Forms.Get<T>(form, name); }
        static ComboBox Combo(main_form form, string name) { return Forms.Get<ComboBox>(form, name); }
        /// <summary>
        /// Looks up a string array field of messages and picks the entry for the current language,
        /// so expectations follow the window's language.
        /// </summary>
        static string Str(main_form form, string name) { return Forms.Get<string[]>(form, name)[main_form.worldwide_index]; }
        /// <summary>
        /// A check marks a bad field by painting its background Color.Red. Any other colour counts
        /// as unmarked.
        /// </summary>
        static bool Red(main_form form, string name) { return Forms.Get<Control>(form, name).BackColor == Color.Red; }
        static string Notice(main_form form) { return Get<Label>(form, "label_new_notice").Text; }
        /// <summary>
        /// Runs one pass of the input checks. Tests call it instead of waiting for timer_check.
        /// </summary>
        static void Tick(main_form form) { Forms.Fire(form, "timer_check_Tick"); }

        /// <summary>
        /// last.csv in the working directory. Its presence shows that a Submit got past the rules.
        /// </summary>
        static string LastCsv { get { return Path.GetFullPath("last.csv"); } }

        /// <summary>A barcode of nine characters (a connected logger supplies it), checked by one tick.</summary>
        static void Ready(main_form form)
        {
            // A valid barcode comes first, so that the barcode rule is not what refuses a later
            // Submit.
            Get<TextBox>(form, "textBox_barcode").Text = "HS1234567";
            Tick(form);
            Assert.False(Red(form, "textBox_barcode"));
        }

        /// <summary>Presses Submit with no logger; returns the windows it showed.</summary>
        static List<Shown> Submit(main_form form)
        {
            // Deleted first, so RefusedByRule can tell from the file alone whether this press
            // wrote it.
            File.Delete(LastCsv);
            return Answering(() => Get<Button>(form, "button_write").PerformClick());
        }

        /// <summary>The configuration was refused before anything was built or the logger was looked for.</summary>
        static void RefusedByRule(List<Shown> shown)
        {
            // No window at all: the configuration error box and the missing-logger box would each
            // count as one.
            Assert.Empty(shown);
            Assert.False(File.Exists(LastCsv));
        }

        // ---- 6. Menus ----

        [Fact]
        public void Language_menu_switches_the_window_and_the_next_start_through_lang_bin()
        {
            // lang.bin is deleted in finally, so later tests and later starts are back in English
            // even when an assertion fails.
            try
            {
                using (var form = Open())
                {
                    Assert.Equal(1, main_form.worldwide_index);
                    // Chinese writes "cn" to lang.bin and sets the static worldwide_index to 0,
                    // which every open main_form shares.
                    Get<ToolStripMenuItem>(form, "中文ToolStripMenuItem1").PerformClick();
                    Assert.Equal("cn", File.ReadAllText("lang.bin"));
                    Assert.Equal(0, main_form.worldwide_index);
                    Assert.Equal("语言", Get<ToolStripMenuItem>(form, "languagesToolStripMenuItem").Text);
                    Assert.Equal("中文", Combo(form, "comboBox_reportLan").Text);

                    // A second window reads lang.bin when it starts, so its menus come up in
                    // Chinese without any click.
                    using (var next = Forms.Open<main_form>())
                        Assert.Equal("帮助", Get<ToolStripMenuItem>(next, "helpToolStripMenuItem").Text);

                    Get<ToolStripMenuItem>(form, "englishToolStripMenuItem1").PerformClick();
                    Assert.Equal("en", File.ReadAllText("lang.bin"));
                    Assert.Equal(1, main_form.worldwide_index);
                    Assert.Equal("Languages", Get<ToolStripMenuItem>(form, "languagesToolStripMenuItem").Text);
                    Assert.Equal("Submit", Get<Button>(form, "button_write").Text);
                }
            }
            finally { File.Delete("lang.bin"); }
        }

        [Fact]
        public void Help_about_shows_the_version_in_a_modal_box_of_the_window_language()
        {
            using (var form = Open())
            {
                var about = Get<ToolStripMenuItem>(form, "aboutZallaVanToolStripMenuItem");
                var shown = Answering(() => about.PerformClick());
                // Exactly one window opens: a modal "about" form that carries version_str among
                // its texts.
                Assert.Equal("about", Assert.Single(shown).Type);
                Assert.True(shown[0].Modal);
                Assert.True(shown[0].Says(form.version_str));
                Assert.Equal("Software V3.14", form.version_str);

                // set_worldwide switches the language without the menu. About then opens the
                // Chinese form about_cn.
                Forms.Call(form, "set_worldwide", "cn");
                shown = Answering(() => about.PerformClick());
                Assert.Equal("about_cn", Assert.Single(shown).Type);
                Assert.True(shown[0].Says(form.version_str));
            }
        }

        [Fact]
        public void Data_menu_opens_its_detail_data_window_modally_and_again_after_closing()
        {
            using (var form = Open())
            {
                var data = Get<ToolStripMenuItem>(form, "DataToolStripMenuItem");
                // There are two rounds, so the second proves the menu opens a new detail_data
                // after the first one was closed.
                for (int i = 0; i < 2; i++)
                {
                    var shown = Answering(() => data.PerformClick());
                    Assert.Equal("detail_data", Assert.Single(shown).Type);
                    Assert.True(shown[0].Modal);
                }
            }
        }

        // ---- 7. Units and rules ----

        [Fact]
        public void Unit_switch_converts_every_threshold_to_F_and_back_to_C()
        {
            using (var form = Open())
            {
                var names = new[] { "comboBox_alarm_temp1", "comboBox_alarm_temp2", "comboBox_alarm_temp3", "comboBox_alarm_temp4", "comboBox_start_mode_temp_l", "comboBox_alarm_high" };
                var celsius = names.Select(n => Combo(form, n).Text).ToArray();
                // Defaults are in Celsius. Each converts as C × 9 / 5 + 32, so 8.0 becomes 46.4
                // and 2.0 becomes 35.6.
                Assert.Equal(new[] { "25.0", "8.0", "2.0", "15.0", "20.0", "30.0" }, celsius);

                Get<RadioButton>(form, "radioButton_f").Checked = true;
                Assert.Equal(new[] { "77.0", "46.4", "35.6", "59.0", "68.0", "86.0" }, names.Select(n => Combo(form, n).Text));
                Assert.Equal("℉", Get<Label>(form, "label_temp_adjust_type").Text);
                // The first list item follows the hardware minimum of the chosen unit.
                Assert.Equal(main_form.HW_min_temp_level_F.ToString("0.0"), Combo(form, "comboBox_alarm_temp1").Items[0]);
                // There are 541 items in F against 301 in C: the same range has 1.8 times as many
                // steps, 300 × 1.8 = 540 steps, plus one.
                Assert.Equal(541, Combo(form, "comboBox_temp_adjust").Items.Count);

                Get<RadioButton>(form, "radioButton_c").Checked = true;
                // Converting back restores exactly the Celsius texts, with no rounding drift after
                // one round trip.
                Assert.Equal(celsius, names.Select(n => Combo(form, n).Text));
                Assert.Equal("℃", Get<Label>(form, "label_temp_adjust_type").Text);
                Assert.Equal(main_form.HW_min_temp_level_C.ToString("0.0"), Combo(form, "comboBox_alarm_temp1").Items[0]);
                Assert.Equal(301, Combo(form, "comboBox_temp_adjust").Items.Count);

                // A box left empty or holding a lone "-" stays as typed, for timer_check to mark; the others convert.
                Combo(form, "comboBox_alarm_temp2").Text = "";
                Combo(form, "comboBox_alarm_temp3").Text = "-";
                Get<RadioButton>(form, "radioButton_f").Checked = true;
                Assert.Equal(new[] { "77.0", "", "-", "59.0", "68.0", "86.0" }, names.Select(n => Combo(form, n).Text));
                Get<RadioButton>(form, "radioButton_c").Checked = true;
                Assert.Equal(new[] { "25.0", "", "-", "15.0", "20.0", "30.0" }, names.Select(n => Combo(form, n).Text));
            }
        }

        [Fact]
        public void Empty_alarm_threshold_is_marked_and_refused_and_cleared_once_filled_again()
        {
            using (var form = Open())
            {
                Ready(form);
                // Alarm 1 is enabled, so its threshold is one the check looks at.
                Get<CheckBox>(form, "checkBox_alarm_enable1").Checked = true;
                Combo(form, "comboBox_alarm_temp1").Text = "";
                Tick(form);
                Assert.True(Red(form, "comboBox_alarm_temp1"));
                Assert.Equal(Str(form, "warning_alarm_null_str"), Notice(form));
                RefusedByRule(Submit(form));

                Combo(form, "comboBox_alarm_temp1").Text = "25.0";
                Tick(form);
                Assert.False(Red(form, "comboBox_alarm_temp1"));
                // Nothing but the missing logger stops it now.
                var shown = Submit(form);
                Assert.Equal("msgboxError", Assert.Single(shown).Type);
                Assert.True(shown[0].Says(Str(form, "warning_device_null_str")));
                // last.csv exists although the logger is missing, so the CSV is written before the
                // logger is looked for.
                Assert.True(File.Exists(LastCsv));
            }
        }

        [Fact]
        public void Interval_and_cycle_giving_more_points_than_the_logger_holds_are_marked_and_refused()
        {
            using (var form = Open())
            {
                Ready(form);
                Combo(form, "comboBox_interval").Text = "1";
                // A one-minute interval over 255 days gives 255 × 24 × 60 = 367200 points, far
                // above what the logger holds.
                Combo(form, "comboBox_cycle_day").Text = "255";
                Tick(form);
                // All four inputs that set the point count are marked, since changing any of them
                // can bring the count down.
                foreach (var n in new[] { "comboBox_interval", "comboBox_cycle_day", "comboBox_cycle_hour", "comboBox_cycle_minu" })
                    Assert.True(Red(form, n), n);
                Assert.Equal((255 * 24 * 60).ToString(), Get<Label>(form, "label_points").Text);
                Assert.Equal(Color.Red, Get<Label>(form, "label_points").ForeColor);
                // The notice is two message strings joined.
                Assert.Equal(Str(form, "warning_more_than_max_points_str") + Str(form, "warning_more_than_max_points_str2"), Notice(form));
                RefusedByRule(Submit(form));
            }
        }

        [Fact]
        public void Empty_start_delay_is_marked_and_refused_before_the_logger_is_looked_for()
        {
            using (var form = Open())
            {
                Ready(form);
                Assert.Equal("Manual", Combo(form, "comboBox_start_mode").Text);
                Combo(form, "comboBox_start_delay").Text = "";
                Tick(form);
                Assert.True(Red(form, "comboBox_start_delay"));
                Assert.Equal(Str(form, "warning_start_delay_null_str"), Notice(form));

                // main_config_message has no colour check for the start delay: the empty text fails to
                // convert there, and its error box refuses the configuration.
                var shown = Submit(form);
                Assert.Equal("msgboxError", Assert.Single(shown).Type);
                Assert.True(shown[0].Says(Str(form, "warning_message_wrong_str")));
                Assert.False(shown[0].Says(Str(form, "warning_device_null_str")));
                Assert.False(File.Exists(LastCsv));
            }
        }

        // ---- Rules, branches and error paths these jobs rest on ----

        [Fact]
        public void A_check_that_throws_shows_the_exception_in_a_MessageBox_and_the_checks_keep_running()
        {
            using (var form = Open())
            {
                // An empty interval makes a conversion inside the check throw FormatException. The
                // handler shows it in a message box, and the box is still marked and the notice
                // still set.
                Combo(form, "comboBox_interval").Text = "";
                var shown = Answering(() => Tick(form));
                Assert.Equal("MessageBoxForm", Assert.Single(shown).Type);
                Assert.True(shown[0].Says("FormatException"));
                Assert.True(Red(form, "comboBox_interval"));
                Assert.Equal(Str(form, "warning_record_interval_null_str"), Notice(form));
                // The timer stays enabled, so the checks go on after the error.
                Assert.True(Get<Timer>(form, "timer_check").Enabled);
            }
        }

        [Fact]
        public void Zero_cycle_and_cycle_shorter_than_interval_are_marked_and_exactly_the_maximum_points_is_allowed()
        {
            using (var form = Open())
            {
                var cycle = new[] { "comboBox_cycle_day", "comboBox_cycle_hour", "comboBox_cycle_minu" };
                Action<string, string, string, string> set = (interval, d, h, m) =>
                {
                    Combo(form, "comboBox_interval").Text = interval;
                    Combo(form, cycle[0]).Text = d; Combo(form, cycle[1]).Text = h; Combo(form, cycle[2]).Text = m;
                    Tick(form);
                };
                var points = Get<Label>(form, "label_points");

                set("1", "0", "0", "0");
                Assert.All(cycle, n => Assert.True(Red(form, n)));
                Assert.Equal("--", points.Text);
                Assert.Equal(Str(form, "warning_record_cycle_zero_str"), Notice(form));

                set("120", "0", "1", "0");
                Assert.True(Red(form, "comboBox_interval"));
                Assert.All(cycle, n => Assert.True(Red(form, n)));
                Assert.Equal("0", points.Text);
                Assert.Equal(Str(form, "warning_interval_more_than_cycle_str"), Notice(form));

                // 37 days 12 hours at one minute is 54000 points, the most a logger holds.
                set("1", "37", "12", "0");
                Assert.Equal(main_form.HW_max_points.ToString(), points.Text);
                // At exactly HW_max_points the count is drawn in black and nothing is marked. Only
                // a count above it turns red.
                Assert.Equal(Color.Black, points.ForeColor);
                Assert.False(Red(form, "comboBox_interval"));
                Assert.All(cycle, n => Assert.False(Red(form, n)));
            }
        }

        [Fact]
        public void Loop_recording_sets_the_cycle_that_fills_the_memory_at_the_interval()
        {
            using (var form = Open())
            {
                Combo(form, "comboBox_interval").Text = "5";
                var loop = Get<CheckBox>(form, "checkBox_loop");
                loop.Checked = true;
                // 54000 points × 5 min = 270000 min = 187 days 12 hours.
                Assert.Equal(new[] { "187", "12", "0" }, new[] { "day", "hour", "minu" }.Select(n => Combo(form, "comboBox_cycle_" + n).Text));
                // Loop mode fills in the cycle itself and locks the day box. Unticking it unlocks
                // the box.
                Assert.False(Combo(form, "comboBox_cycle_day").Enabled);
                Tick(form);
                Assert.Equal(main_form.HW_max_points.ToString(), Get<Label>(form, "label_points").Text);
                Assert.False(Red(form, "comboBox_cycle_day"));

                loop.Checked = false;
                Assert.True(Combo(form, "comboBox_cycle_day").Enabled);
            }
        }

        [Fact]
        public void Trip_message_must_match_the_report_language_and_stay_within_four_lines()
        {
            using (var form = Open())
            {
                Ready(form);
                var message = Get<TextBox>(form, "textBox_message");
                var lan = Combo(form, "comboBox_reportLan");
                // Each case picks a report language, types the message, runs the checks and
                // compares the mark. The assertion message names the case.
                Action<int, string, bool> check = (index, text, red) =>
                {
                    lan.SelectedIndex = index;
                    message.Text = text;
                    Tick(form);
                    Assert.True(red == Red(form, "textBox_message"), lan.Text + ": " + text);
                };

                check(0, "Cold chain", false);
                // Going by the pairs below, index 0 takes Latin text only, index 1 Cyrillic and
                // index 2 Chinese.
                check(0, "冷链", true);
                Assert.Equal(Str(form, "warning_chinese_is_not_allow_str"), Notice(form));
                RefusedByRule(Submit(form));
                check(1, "Cold chain", true);
                check(1, "Холод", false);
                check(2, "冷链", false);
                check(2, "Холод", true);
                // Five lines are over the four allowed, even in an accepted script.
                check(0, "1\r\n2\r\n3\r\n4\r\n5", true);
            }
        }

        [Fact]
        public void Factory_mode_marks_an_upper_alarm_not_above_its_lower_one_and_refuses_it()
        {
            using (var form = Open())
            {
                Ready(form);
                // checkBox_serial_number switches on the factory rules.
                Get<CheckBox>(form, "checkBox_serial_number").Checked = true;
                Get<CheckBox>(form, "checkBox_alarm_enable1").Checked = true;
                Get<CheckBox>(form, "checkBox_alarm_enable4").Checked = true;
                // Alarm 4 at 25.0 equals alarm 1's default of 25.0, so the upper alarm is not
                // above the lower one and both are marked. At 24.9 both marks clear.
                Combo(form, "comboBox_alarm_temp4").Text = "25.0";
                Tick(form);
                Assert.True(Red(form, "comboBox_alarm_temp1"));
                Assert.True(Red(form, "comboBox_alarm_temp4"));
                RefusedByRule(Submit(form));

                Combo(form, "comboBox_alarm_temp4").Text = "24.9";
                Tick(form);
                Assert.False(Red(form, "comboBox_alarm_temp1"));
                Assert.False(Red(form, "comboBox_alarm_temp4"));
            }
        }

        [Fact]
        public void Humidity_limits_are_clamped_to_100_and_low_must_stay_below_high()
        {
            using (var form = Open())
            {
                // HW_device_hum_enable is static, so its previous value is restored in finally for
                // the other tests.
                bool hum = main_form.HW_device_hum_enable;
                main_form.HW_device_hum_enable = true;   // a humidity logger
                try
                {
                    Ready(form);
                    var high = Combo(form, "comboBox_alarm_high_hum");
                    var low = Combo(form, "comboBox_alarm_low_hum");
                    Get<CheckBox>(form, "checkBox_alarm_enable_hum").Checked = true;

                    high.Text = "80"; low.Text = "20";
                    Tick(form);
                    Assert.False(Red(form, "comboBox_alarm_high_hum"));

                    high.Text = "150";
                    Tick(form);
                    // The check clamps 150 to 100 rather than marking it.
                    Assert.Equal("100", high.Text);

                    // A low limit of 100 equals the high limit of 100, so low is no longer below
                    // high and both boxes are marked.
                    low.Text = "100";
                    Tick(form);
                    Assert.True(Red(form, "comboBox_alarm_high_hum"));
                    Assert.True(Red(form, "comboBox_alarm_low_hum"));
                    Assert.Equal(Str(form, "warning_hum_alarm_low_more_than_high_str"), Notice(form));
                    RefusedByRule(Submit(form));
                }
                finally { main_form.HW_device_hum_enable = hum; }
            }
        }

        [Fact]
        public void Number_fields_let_through_only_the_keys_of_a_number()
        {
            using (var form = Open())
            {
                // Puts the caret after the given text and calls the box's KeyPress handler
                // directly. Handled true means the key was swallowed.
                Func<string, string, char, KeyPressEventArgs> press = (combo, text, ch) =>
                {
                    var box = Combo(form, combo);
                    box.Text = text;
                    box.SelectionStart = text.Length;
                    var e = new KeyPressEventArgs(ch);
                    Forms.Call(form, combo + "_KeyPress", box, e);
                    return e;
                };

                Assert.False(press("comboBox_alarm_temp1", "-2", '5').Handled);
                Assert.True(press("comboBox_alarm_temp1", "25", 'a').Handled);
                // A comma is let through but rewritten to '.', so either decimal key works.
                var comma = press("comboBox_alarm_temp1", "25", ',');
                Assert.False(comma.Handled);
                Assert.Equal('.', comma.KeyChar);
                // A second decimal point is refused, and so is a leading one.
                Assert.True(press("comboBox_alarm_temp1", "25.", '.').Handled);
                Assert.True(press("comboBox_alarm_temp1", "", '.').Handled);

                Assert.False(press("comboBox_alarm_high_hum", "8", '0').Handled);
                Assert.False(press("comboBox_alarm_high_hum", "80", '.').Handled);
                Assert.True(press("comboBox_alarm_high_hum", "80", 'a').Handled);
                // Humidity takes a decimal point but not a minus sign.
                Assert.True(press("comboBox_alarm_high_hum", "", '-').Handled);
                Assert.True(press("comboBox_alarm_low_hum", "20", 'a').Handled);

                // The interval handler swallows even a digit.
                Assert.True(press("comboBox_interval", "1", '5').Handled);
            }
        }
    }
}
