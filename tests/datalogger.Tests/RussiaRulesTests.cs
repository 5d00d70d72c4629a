/*
 * Drives the russia configuration window with no logger attached. Through its own handlers,
 * private methods and named controls, it checks how the window builds and reloads preset text,
 * switches language and temperature units, and enforces its input rules. Every test opens a fresh
 * form with both timers stopped, sets controls by name through the Forms helper, then fires the
 * handlers or the parameter-check tick by hand, so marks and notices change only at the steps a
 * test chooses. A field counts as rejected when its back colour is red, and Config counts as
 * refused when it posts the param-error notice in the current language. russia.lan_index is static
 * and shared by every form, so tests that change language set it back to English before they end.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace datalogger.Tests
{
    /// <summary>
    /// The russia window's own jobs, which need no logger: presets, language, units and the input rules.
    /// Each job has one short test through the form's handlers, then tests of the rules and error paths.
    /// </summary>
    public class RussiaRulesTests
    {
        /// <summary>Opens the window with no logger. Its two timers are stopped: the tests run their ticks themselves.</summary>
        static russia Open()
        {
            // DATALOGGER_DEVICE is cleared first so that a value left in the process environment
            // cannot reach the form being opened.
            Environment.SetEnvironmentVariable("DATALOGGER_DEVICE", null);
            var form = Forms.Open<russia>();
            // With the hardware and parameter-check timers stopped, no tick can recolour fields or
            // overwrite the notice between a test's steps; tests that need the check fire
            // timer_paramCheck_Tick themselves.
            Forms.Get<Timer>(form, "timer_hardware").Enabled = false;
            Forms.Get<Timer>(form, "timer_paramCheck").Enabled = false;
            return form;
        }

        /// <summary>
        /// These helpers follow the designer naming scheme of a type prefix plus the field name, so
        /// Combo(f, "H2Temp") finds comboBox_H2Temp.
        /// </summary>
        static ComboBox Combo(russia f, string name) { return Forms.Get<ComboBox>(f, "comboBox_" + name); }
        static TextBox Box(russia f, string name) { return Forms.Get<TextBox>(f, "textBox_" + name); }
        static CheckBox Tick(russia f, string name) { return Forms.Get<CheckBox>(f, "checkBox_" + name); }
        static RadioButton Radio(russia f, string name) { return Forms.Get<RadioButton>(f, "radioButton_" + name); }
        static Label Lbl(russia f, string name) { return Forms.Get<Label>(f, "label_" + name); }
        /// <summary>
        /// A red back colour is the only rejection mark the tests look at; any other colour counts
        /// as accepted.
        /// </summary>
        static bool Red(Control c) { return c.BackColor == Color.Red; }
        /// <summary>
        /// Picks the entry at the shared lan_index from the named string array, so expected texts
        /// follow whatever language is current.
        /// </summary>
        static string Lan(russia f, string array) { return Forms.Get<string[]>(f, array)[russia.lan_index]; }
        static string Notice(russia f) { return Lbl(f, "new_notice").Text; }

        /// <summary>Types one character through a KeyPress handler; true when the handler lets it through.</summary>
        static bool Key(russia f, string handler, char ch)
        {
            // Handled starts false on a new KeyPressEventArgs and the handler sets it to swallow
            // the key, so the result is true only when the handler left it false.
            var e = new KeyPressEventArgs(ch);
            // The handler receives a null sender and the prepared args, as a key press routed to
            // it would.
            Forms.Call(f, handler, null, e);
            return !e.Handled;
        }

        static string Preset(russia f)
        {
            // get_presetText writes its text into its first argument; the array starts with an
            // empty string and the result is read back from the same slot after the call.
            var args = new object[] { "" };
            Forms.Call(f, "get_presetText", args);
            return (string)args[0];
        }

        /// <summary>Clicks Config; true when it refuses with the "param error" notice (no logger is asked).</summary>
        static bool ConfigRefused(russia f)
        {
            // The notice is emptied first so that a notice left by an earlier step cannot pass for
            // a refusal.
            Lbl(f, "new_notice").Text = "";
            Forms.Fire(f, "button_Config_Click");
            // The comparison uses the param-error string of the current language, so the check
            // still holds after a language switch.
            return Notice(f) == Lan(f, "a_lan_notice_paramError");
        }

        // ---------------------------------------------------------------- presets

        [Fact]
        public void Preset_saved_from_one_window_restores_the_same_settings_in_a_fresh_one()
        {
            // The file lives in the temp folder under a fixed name and is deleted at the end. The
            // first form only produces the text and the second form only reads the file, so the
            // round trip crosses two separate forms.
            string path = Path.Combine(Path.GetTempPath(), "rrules-preset.csv");
            string saved;
            using (var a = Open())
            {
                // Fahrenheit is chosen before the thresholds are typed, so the later H2Temp,
                // L1Temp and start-temperature texts stand as Fahrenheit values.
                Radio(a, "f").Checked = true;
                Box(a, "tripMsg").Text = "Cold chain, lot 7";
                Combo(a, "logInterval").SelectedIndex = 4;
                Combo(a, "startDelay").SelectedIndex = 10;
                Radio(a, "startByTemp").Checked = true;
                Combo(a, "tempStartType").SelectedIndex = 1;
                Combo(a, "tempStartTemp").Text = "41.0";
                Tick(a, "tempStartTimeOut").Checked = true;
                Combo(a, "tempStartTimeOut").SelectedIndex = 30;
                Combo(a, "cycleDays").SelectedIndex = 20;
                Combo(a, "cycleHrs").SelectedIndex = 5;
                Combo(a, "cycleMins").SelectedIndex = 30;
                Combo(a, "deviceType0").SelectedIndex = 0;
                Tick(a, "manualStop").Checked = true;
                Combo(a, "ledFre").Text = "10";
                Combo(a, "bleTimeout").SelectedIndex = 4;
                Tick(a, "displayOn").Checked = true;
                Combo(a, "timeFormat").SelectedIndex = 2;
                Combo(a, "timeZone").SelectedIndex = 22;
                Combo(a, "pdfType").SelectedIndex = 1;
                Box(a, "pdfPassword").Text = "123456";
                Box(a, "devicePassword").Text = "654321";
                Combo(a, "csvType").SelectedIndex = 1;
                Tick(a, "loopMode").Checked = true;
                Tick(a, "usbNoStop").Checked = true;
                Tick(a, "H2").Checked = true;
                Combo(a, "H2Temp").Text = "86.0";
                Combo(a, "H2DelayHrs").SelectedIndex = 2;
                Combo(a, "H2DelayMins").SelectedIndex = 15;
                Combo(a, "H2AlarmType").SelectedIndex = 1;
                Tick(a, "L1").Checked = true;
                Combo(a, "L1Temp").Text = "35.6";
                Tick(a, "humH").Checked = true;
                Combo(a, "humHRh").Text = "80.0";
                saved = Preset(a);
                File.WriteAllText(path, saved);   // what button_savePresets does with the chosen file
            }
            // The text opens with the PRESETS START marker, then the Celsius flag, which is False
            // because the Fahrenheit button was checked; the load-fail test relies on that marker.
            Assert.StartsWith("PRESETS START\r\nC,False\r\n", saved);

            using (var b = Open())
            {
                // load_presetFile returns 0 on success and shows the load-success notice.
                Assert.Equal(0, Forms.Call(b, "load_presetFile", path));
                Assert.Equal(Lan(b, "a_lan_notice_presetLoadSuccess"), Notice(b));
                // Equal preset text is the full round-trip check: every field the preset writes
                // came back with the same value.
                Assert.Equal(saved, Preset(b));
                // The unit label, trip message, hidden stop-after combo (loop mode was ticked) and
                // enabled time-out combo show that loading also re-applies the state that follows
                // from the restored values.
                Assert.Equal("℉", Lbl(b, "H2TempAlarmCF").Text);
                Assert.Equal("Cold chain, lot 7", Box(b, "tripMsg").Text);
                Assert.False(Combo(b, "cycleDays").Visible);
                Assert.True(Combo(b, "tempStartTimeOut").Enabled);
            }
            File.Delete(path);
        }

        [Fact]
        public void Preset_file_without_the_start_marker_gives_the_load_fail_notice_and_loads_nothing()
        {
            string path = Path.Combine(Path.GetTempPath(), "rrules-notpreset.csv");
            // The file holds preset-like lines but no PRESETS START line, so the loader rejects it
            // as a whole.
            File.WriteAllText(path, "Log interval,9\r\nC,False\r\n");
            using (var f = Open())
            {
                // Rejection returns e_error_presetGetFail. The log interval stays at index 0 and
                // Celsius stays checked, showing that no line was applied.
                Assert.Equal(russia.e_error_presetGetFail, Forms.Call(f, "load_presetFile", path));
                Assert.Equal(Lan(f, "a_lan_notice_presetGetFail"), Notice(f));
                Assert.Equal(0, Combo(f, "logInterval").SelectedIndex);
                Assert.True(Radio(f, "c").Checked);

                // A file that is not there loads nothing and still counts as a success (the loader says so).
                Assert.Equal(0, Forms.Call(f, "load_presetFile", path + ".missing"));
                Assert.Equal(Lan(f, "a_lan_notice_presetLoadSuccess"), Notice(f));
            }
            File.Delete(path);
        }

        // ---------------------------------------------------------------- language

        [Fact]
        public void French_relabels_the_window_and_rebuilds_the_lists_keeping_the_selections()
        {
            using (var f = Open())
            {
                // Selections are first moved away from their defaults, so that the rebuild after
                // the language change can be seen to keep each SelectedIndex.
                Combo(f, "timeFormat").SelectedIndex = 2;
                Combo(f, "pdfType").SelectedIndex = 1;
                Combo(f, "deviceType0").SelectedIndex = 0;
                Combo(f, "H1AlarmType").SelectedIndex = 1;
                Combo(f, "bleTimeout").SelectedIndex = 5;
                Combo(f, "multiSingle").SelectedIndex = 1;
                Combo(f, "deviceType1").SelectedIndex = 0;
                // The notice is given a text so the test can see that a language change clears it.
                Lbl(f, "new_notice").Text = "old notice";

                // Index 1 of the language list sets lan_index to 3, so a list position and the
                // index into the a_lan arrays are not the same number.
                Combo(f, "lan").SelectedIndex = 1;

                Assert.Equal(3, russia.lan_index);
                Assert.Equal("Intervalle M.", Lbl(f, "logInterval").Text);
                Assert.Equal("Configurer", Forms.Get<Button>(f, "button_Config").Text);
                Assert.Equal("B1", Lbl(f, "tempAlarmL1").Text);
                Assert.Equal("", Notice(f));
                // The lists are refilled with translated items, and the index assertion below
                // shows that each selection kept its position through the refill.
                Assert.Equal("JJ/MM/AA", Combo(f, "timeFormat").Items[0]);
                Assert.Equal("Unique", Combo(f, "multiSingle").Text);
                Assert.Equal("Cumulée", Combo(f, "H1AlarmType").Text);
                Assert.Equal(new[] { 2, 1, 0, 1, 5, 1, 0 }, new[] { "timeFormat", "pdfType", "deviceType0", "H1AlarmType", "bleTimeout", "multiSingle", "deviceType1" }
                    .Select(n => Combo(f, n).SelectedIndex));

                // Switching back restores English and returns lan_index to 0, the state later
                // tests read through the shared static.
                Combo(f, "lan").SelectedIndex = 0;
                Assert.Equal(0, russia.lan_index);
                Assert.Equal("Log interval", Lbl(f, "logInterval").Text);
                Assert.Equal("Single", Combo(f, "multiSingle").Text);
            }
        }

        [Fact]
        public void Language_change_keeps_the_log_interval_unit_of_the_wake_up_mode()
        {
            // The interval unit label depends on both the wake-up mode and the language, and a
            // change to either re-derives it: "sec" becomes "Sec." in French, and "Min." becomes
            // "min" in English.
            using (var f = Open())
            {
                Combo(f, "wakeupSec").SelectedIndex = 4;   // "10" s: the interval counts seconds
                Assert.Equal("sec", Lbl(f, "logIntervalMin").Text);
                Combo(f, "lan").SelectedIndex = 1;
                Assert.Equal("Sec.", Lbl(f, "logIntervalMin").Text);
                Combo(f, "wakeupSec").SelectedIndex = 0;   // "NULL": minutes
                Assert.Equal("Min.", Lbl(f, "logIntervalMin").Text);
                Combo(f, "lan").SelectedIndex = 0;
                Assert.Equal("min", Lbl(f, "logIntervalMin").Text);
            }
        }

        // ---------------------------------------------------------------- units

        [Fact]
        public void Fahrenheit_converts_the_thresholds_and_start_temperature_and_rebuilds_the_lists()
        {
            using (var f = Open())
            {
                // All four thresholds are ticked so that each one is converted; their Celsius
                // defaults are 25.0, 8.0, 2.0 and 0.0, as the switch back shows.
                foreach (var n in new[] { "H2", "H1", "L1", "L2" }) Tick(f, n).Checked = true;

                Radio(f, "f").Checked = true;

                // Each value is C × 9 / 5 + 32 to one decimal: 25 gives 77.0, 8 gives 46.4, 2
                // gives 35.6 and 0 gives 32.0, and the start temperature is converted as well.
                Assert.Equal(new[] { "77.0", "46.4", "35.6", "32.0", "32.0" }, new[] { "H2Temp", "H1Temp", "L1Temp", "L2Temp", "tempStartTemp" }.Select(n => Combo(f, n).Text));
                Assert.Equal("℉", Lbl(f, "L2TempAlarmCF").Text);
                // The lists are rebuilt over the Fahrenheit range: -40 °C maps to -40.0 °F and 70
                // °C to 158.0 °F, the first threshold item and the last start-temperature item.
                Assert.Equal("-40.0", Combo(f, "H2Temp").Items[0]);
                Assert.Equal("158.0", Combo(f, "tempStartTemp").Items[Combo(f, "tempStartTemp").Items.Count - 1]);
                // The converted values keep their order, so no threshold is marked after the
                // switch.
                Assert.DoesNotContain(new[] { "H2Temp", "H1Temp", "L1Temp", "L2Temp" }, n => Red(Combo(f, n)));

                Radio(f, "c").Checked = true;

                // Converting back gives the Celsius defaults exactly, with no rounding drift from
                // the round trip.
                Assert.Equal(new[] { "25.0", "8.0", "2.0", "0.0", "0.0" }, new[] { "H2Temp", "H1Temp", "L1Temp", "L2Temp", "tempStartTemp" }.Select(n => Combo(f, n).Text));
                Assert.Equal("℃", Lbl(f, "H2TempAlarmCF").Text);
                // 111 items means one per whole degree over that range, both ends included.
                Assert.Equal(111, Combo(f, "L1Temp").Items.Count);   // -40 … 70
            }
        }

        // ---------------------------------------------------------------- alarm rules

        [Fact]
        public void Alarm_thresholds_out_of_order_are_marked_and_Config_refuses()
        {
            using (var f = Open())
            {
                // Both H2 and H1 must be ticked for the order rule to apply, and a failure marks
                // both fields, not only the one just edited.
                Tick(f, "H2").Checked = true;
                Tick(f, "H1").Checked = true;
                Combo(f, "H1Temp").Text = "30.0";   // above H2 (25.0)
                Assert.True(Red(Combo(f, "H1Temp")));
                Assert.True(Red(Combo(f, "H2Temp")));
                Assert.True(ConfigRefused(f));

                // Moving H1 back below H2 clears both marks at once and Config stops refusing, so
                // the marks follow the current values rather than building up.
                Combo(f, "H1Temp").Text = "20.0";
                Assert.False(Red(Combo(f, "H1Temp")));
                Assert.False(Red(Combo(f, "H2Temp")));
                Assert.False(ConfigRefused(f));
            }
        }

        [Fact]
        public void Alarm_rules_bound_each_ticked_threshold_by_range_and_order_only()
        {
            using (var f = Open())
            {
                foreach (var n in new[] { "H2", "H1", "L1", "L2" }) Tick(f, n).Checked = true;
                // reds joins the names of the marked thresholds in the fixed order H2, H1, L1, L2,
                // so an expected "L1L2" means exactly those two are red.
                Func<string> reds = () => string.Concat(new[] { "H2", "H1", "L1", "L2" }.Where(n => Red(Combo(f, n + "Temp"))));

                Assert.Equal("", reds());
                Combo(f, "H2Temp").Text = "70.1";  Assert.Equal("H2", reds());   // above the device range
                // 70.0 is accepted: the top of the Celsius range is inclusive.
                Combo(f, "H2Temp").Text = "70.0";  Assert.Equal("", reds());
                Combo(f, "L2Temp").Text = "-40.5"; Assert.Equal("L2", reds());   // below it
                Combo(f, "L2Temp").Text = "2.0";   Assert.Equal("L1L2", reds()); // L1 must stay above L2
                Combo(f, "L1Temp").Text = "8.0";   Assert.Equal("H1L1", reds()); // H1 must stay above L1

                // An unticked threshold is neither marked nor compared.
                Tick(f, "L1").Checked = false;
                // With L1 out, H1 (8.0) is compared with L2 (2.0) and passes, so the order rule
                // skips over unticked thresholds.
                Assert.Equal("", reds());

                // In °F the range is the Fahrenheit one: the lowest Celsius threshold (-40 °C = -40 °F) stays in it.
                Combo(f, "L2Temp").Text = "-40.0"; Assert.Equal("", reds());
                Radio(f, "f").Checked = true;
                Assert.Equal("-40.0", Combo(f, "L2Temp").Text);
                Assert.Equal("", reds());
                // 158.0 °F is 70 °C, the top of the range, and passes; 158.5 lies above it and
                // marks H2 alone.
                Combo(f, "H2Temp").Text = "158.0"; Assert.Equal("", reds());
                Combo(f, "H2Temp").Text = "158.5"; Assert.Equal("H2", reds());
            }
        }

        [Fact]
        public void Empty_alarm_fields_are_marked_on_leaving_and_Config_refuses()
        {
            using (var f = Open())
            {
                Tick(f, "H1").Checked = true;
                Combo(f, "H1Temp").Text = "";
                // An empty threshold makes alarm_temp_change return e_error_tryCatch instead of a
                // value.
                Assert.Equal(russia.e_error_tryCatch, Forms.Call(f, "alarm_temp_change", "H1"));
                // The mark comes from the Leave handler, which is why the test fires it instead of
                // relying on the text change.
                Forms.Fire(f, "comboBox_H1Temp_Leave");
                Assert.True(Red(Combo(f, "H1Temp")));
                Assert.True(ConfigRefused(f));

                Combo(f, "H1Temp").Text = "9";
                Forms.Fire(f, "comboBox_H1Temp_Leave");
                // Leaving also normalises a whole number to one decimal, so "9" becomes "9.0".
                Assert.Equal("9.0", Combo(f, "H1Temp").Text);
                Assert.False(Red(Combo(f, "H1Temp")));

                // Humidity: the high must stay above the low; both are marked otherwise.
                Combo(f, "humLRh").Text = "70.0";
                // A low limit of 70.0 fails against the default high limit and marks both fields;
                // 69.5 passes.
                Assert.True(Red(Combo(f, "humHRh")) && Red(Combo(f, "humLRh")));
                Assert.True(ConfigRefused(f));
                Combo(f, "humLRh").Text = "69.5";
                Assert.False(Red(Combo(f, "humHRh")) || Red(Combo(f, "humLRh")));
                // An emptied high limit is marked on leaving, like an empty temperature threshold.
                Combo(f, "humHRh").Text = "";
                Forms.Fire(f, "comboBox_humHRh_Leave");
                Assert.True(Red(Combo(f, "humHRh")));
                Assert.True(ConfigRefused(f));
            }
        }

        [Fact]
        public void Threshold_keys_accept_one_decimal_point_a_sign_and_digits()
        {
            using (var f = Open())
            {
                var box = Combo(f, "H2Temp");
                box.Text = "25";
                box.SelectionStart = 0;
                Assert.False(Key(f, "comboBox_H2Temp_KeyPress", '.'));   // no leading point
                box.SelectionStart = 2;
                Assert.True(Key(f, "comboBox_H2Temp_KeyPress", '.'));
                // Key never inserts the character, so each key is judged against the unchanged
                // text "25" with the caret at 2, which is where ',' and '-' pass.
                Assert.True(Key(f, "comboBox_H2Temp_KeyPress", ','));   // taken as '.'
                Assert.True(Key(f, "comboBox_H2Temp_KeyPress", '-'));
                Assert.True(Key(f, "comboBox_H2Temp_KeyPress", '7'));
                Assert.False(Key(f, "comboBox_H2Temp_KeyPress", 'a'));
                // With a point already in the text, a second one is refused even though the caret
                // is at the end.
                box.Text = "25.0";
                box.SelectionStart = 4;
                Assert.False(Key(f, "comboBox_H2Temp_KeyPress", '.'));   // one point only
            }
        }

        // ---------------------------------------------------------------- recording rules

        [Fact]
        public void Log_interval_sets_stop_after_to_the_54000_point_limit()
        {
            using (var f = Open())
            {
                // cycle joins the three stop-after combos as displayed, days/hours/minutes, with
                // hours and minutes in two digits.
                Func<string> cycle = () => Combo(f, "cycleDays").Text + "/" + Combo(f, "cycleHrs").Text + "/" + Combo(f, "cycleMins").Text;
                Assert.Equal("37/12/00", cycle());            // 1 min × 54000 = 37 d 12 h
                Combo(f, "logInterval").SelectedIndex = 4;
                Assert.Equal("180/00/00", cycle());           // capped at 180 days

                Combo(f, "wakeupSec").SelectedIndex = 4;      // 10 s wake-up: the interval counts seconds
                Combo(f, "logInterval").SelectedIndex = 29;   // 30 s × 54000 = 18 d 18 h
                Assert.Equal("18/18/00", cycle());
            }
        }

        [Fact]
        public void Stop_after_beyond_the_point_limit_or_below_the_interval_is_marked_and_Config_refuses()
        {
            using (var f = Open())
            {
                var days = Combo(f, "cycleDays");
                days.SelectedIndex = 40;                      // 40 d at 1 min = 57600 points
                // The check runs only in the tick, so each change is followed by firing it by
                // hand; 57600 points is over 54000, which marks all three combos and sets the
                // max-points notice.
                Forms.Fire(f, "timer_paramCheck_Tick");
                Assert.True(Red(days) && Red(Combo(f, "cycleHrs")) && Red(Combo(f, "cycleMins")));
                Assert.Equal(Lan(f, "a_lan_notice_moreThanMaxPoints"), Notice(f));
                Assert.True(ConfigRefused(f));

                days.SelectedIndex = 0;
                Combo(f, "cycleHrs").SelectedIndex = 0;
                Combo(f, "cycleMins").SelectedIndex = 0;      // nothing to record
                Forms.Fire(f, "timer_paramCheck_Tick");
                // A zero stop-after is shorter than one interval and gets its own
                // IntervalCycleError notice.
                Assert.True(Red(days));
                Assert.Equal(Lan(f, "a_lan_notice_IntervalCycleError"), Notice(f));

                // Thirty minutes at a 1 min interval gives 30 points, within both limits, so the
                // marks and the notice clear.
                Combo(f, "cycleMins").SelectedIndex = 30;
                Forms.Fire(f, "timer_paramCheck_Tick");
                Assert.False(Red(days));
                Assert.Equal("", Notice(f));
                Assert.False(ConfigRefused(f));

                // The flags are cleared by the tick: a later tick without a change leaves the marks alone.
                days.BackColor = Color.Red;
                Forms.Fire(f, "timer_paramCheck_Tick");
                Assert.True(Red(days));
            }
        }

        [Fact]
        public void Stop_after_is_checked_in_seconds_when_the_wake_up_is_in_seconds()
        {
            using (var f = Open())
            {
                Combo(f, "wakeupSec").SelectedIndex = 4;      // 10 s
                Combo(f, "logInterval").SelectedIndex = 29;   // 30 s
                Combo(f, "cycleDays").SelectedIndex = 0;
                Combo(f, "cycleHrs").SelectedIndex = 0;
                Combo(f, "cycleMins").SelectedIndex = 20;     // 20 min = 40 points
                Forms.Fire(f, "timer_paramCheck_Tick");
                Assert.False(Red(Combo(f, "cycleDays")));

                Combo(f, "cycleDays").SelectedIndex = 19;     // 19 d at 30 s = 54720 points
                Forms.Fire(f, "timer_paramCheck_Tick");
                // Going over the limit gives the same mark and notice as in minute mode; only the
                // unit of the count changed.
                Assert.True(Red(Combo(f, "cycleDays")));
                Assert.Equal(Lan(f, "a_lan_notice_moreThanMaxPoints"), Notice(f));
            }
        }

        [Fact]
        public void Loop_mode_hides_stop_after()
        {
            using (var f = Open())
            {
                // Ticking loop mode hides the stop-after combos and their label, and unticking
                // shows them again.
                Tick(f, "loopMode").Checked = true;
                Assert.False(Combo(f, "cycleDays").Visible || Combo(f, "cycleMins").Visible || Lbl(f, "stopAfter").Visible);
                Tick(f, "loopMode").Checked = false;
                Assert.True(Combo(f, "cycleHrs").Visible && Lbl(f, "mins").Visible);
            }
        }

        [Fact]
        public void Start_modes_enable_their_own_fields()
        {
            using (var f = Open())
            {
                // enabled encodes which start fields are enabled: T the start-time picker, S the
                // temperature-start group, O its time-out combo and D the start delay.
                Func<string> enabled = () => string.Concat(
                    Forms.Get<DateTimePicker>(f, "dateTimePicker_startTime").Enabled ? "T" : "",
                    Combo(f, "tempStartType").Enabled && Combo(f, "tempStartTemp").Enabled && Tick(f, "tempStartTimeOut").Enabled ? "S" : "",
                    Combo(f, "tempStartTimeOut").Enabled ? "O" : "",
                    Combo(f, "startDelay").Enabled ? "D" : "");

                // The default start mode enables only the delay.
                Assert.Equal("D", enabled());
                Radio(f, "startByTime").Checked = true;
                Assert.Equal("T", enabled());
                Radio(f, "startByTemp").Checked = true;
                Assert.Equal("S", enabled());
                // The time-out combo is enabled by its own tick box, not by the start mode alone.
                Tick(f, "tempStartTimeOut").Checked = true;
                Assert.Equal("SO", enabled());
                // Leaving temperature start unticks the time-out, so a later return to temperature
                // start begins without it.
                Radio(f, "startByButton").Checked = true;
                Assert.Equal("D", enabled());
                Assert.False(Tick(f, "tempStartTimeOut").Checked);
            }
        }

        [Fact]
        public void Timed_start_is_read_in_the_chosen_zone_and_may_not_lie_in_the_past()
        {
            using (var f = Open())
            {
                var picker = Forms.Get<DateTimePicker>(f, "dateTimePicker_startTime");
                // A fixed local noon is read in each zone: UTC+5:30 is 330 minutes ahead, so the
                // UTC instant is 06:30; UTC-9:30 gives 21:30; UTC-12 gives midnight of the next
                // day.
                var noon = new DateTime(2030, 1, 15, 12, 0, 0);
                picker.Value = noon;
                foreach (var zone in new[] { Tuple.Create("UTC+5:30", -330), Tuple.Create("UTC-9:30", 570), Tuple.Create("UTC-12", 720), Tuple.Create("UTC", 0) })
                {
                    Combo(f, "timeZone").Text = zone.Item1;
                    // timingStartUtcTicks returns the start instant in UTC as ticks, which is what
                    // the expected value is compared in.
                    Assert.Equal(noon.AddMinutes(zone.Item2).Ticks, (long)Forms.Call(f, "timingStartUtcTicks"));
                }

                Radio(f, "startByTime").Checked = true;
                // The loop leaves the zone at UTC, so a picker value taken from UtcNow is read as
                // the same instant, and five minutes back makes get_controlToBuff return
                // e_error_TimingStartBeforeError.
                picker.Value = DateTime.UtcNow.AddMinutes(-5);
                Assert.Equal(russia.e_error_TimingStartBeforeError, Forms.Call(f, "get_controlToBuff"));
                picker.Value = DateTime.UtcNow.AddMinutes(5);
                Box(f, "deviceId").Text = "SS1234567";   // the ID a logger would have reported
                // With a device ID filled in and the start five minutes ahead, the buffer is built
                // and 0 is returned.
                Assert.Equal(0, Forms.Call(f, "get_controlToBuff"));
            }
        }

        // ---------------------------------------------------------------- field rules

        [Fact]
        public void Device_ID_takes_a_prefix_and_seven_digits_and_Config_refuses_a_bad_one()
        {
            using (var f = Open())
            {
                var id = Box(f, "setDeviceID");
                // The ID box stays disabled until its tick box is checked.
                Assert.False(id.Enabled);
                Tick(f, "setDeviceId").Checked = true;
                Assert.True(id.Enabled);
                // 'S' and '7' pass while 'X' is swallowed, so the key filter lets through only
                // some letters besides digits.
                Assert.True(Key(f, "textBox_setDeviceID_KeyPress", 'S'));
                Assert.True(Key(f, "textBox_setDeviceID_KeyPress", '7'));
                Assert.False(Key(f, "textBox_setDeviceID_KeyPress", 'X'));

                id.Text = "SS1234567";
                // The whole ID is checked on the tick: SS with seven digits passes, while an XX
                // prefix is marked and keeps Config from running.
                Forms.Fire(f, "timer_paramCheck_Tick");
                Assert.False(Red(id));
                id.Text = "XX1234567";
                Forms.Fire(f, "timer_paramCheck_Tick");
                Assert.True(Red(id));
                Assert.True(ConfigRefused(f));
            }
        }

        [Fact]
        public void Device_ID_check_truncates_and_marks_short_or_non_numeric_IDs()
        {
            using (var f = Open())
            {
                var id = Box(f, "setDeviceID");
                Tick(f, "setDeviceId").Checked = true;
                // red sets the ID text, runs the tick and reports whether the box is marked.
                Func<string, bool> red = s => { id.Text = s; Forms.Fire(f, "timer_paramCheck_Tick"); return Red(id); };
                // Five digits are too short, and a letter among the digits also fails.
                Assert.True(red("SS12345"));
                Assert.True(red("SS12A4567"));
                // Ten characters are cut to nine, the prefix and seven digits, and the cut ID
                // passes.
                Assert.False(red("VC12345678"));
                Assert.Equal("VC1234567", id.Text);

                // Unticking the box clears a mark on the ID, even one set by hand, because an
                // unused ID is not checked.
                id.BackColor = Color.Red;
                Tick(f, "setDeviceId").Checked = false;
                Forms.Fire(f, "timer_paramCheck_Tick");
                Assert.False(Red(id));
            }
        }

        [Fact]
        public void Scanner_mode_clears_an_unknown_prefix_and_keeps_a_partial_ID()
        {
            using (var f = Open())
            {
                var id = Box(f, "setDeviceID");
                // Scanner mode ticks the ID box itself, and the box then reacts to each text
                // change instead of waiting for the tick.
                Tick(f, "scan_code_gun").Checked = true;
                Assert.True(Tick(f, "setDeviceId").Checked);
                // An unknown prefix is cleared at once, while a known prefix with a non-digit is
                // kept for correction.
                id.Text = "XX1234567";
                Assert.Equal("", id.Text);
                id.Text = "SS12A4567";
                Assert.Equal("SS12A4567", id.Text);

                // A whole valid ID configures at once (no logger here: nothing is written) and empties the box.
                id.Text = "SS1234567";
                Assert.Equal("", id.Text);
            }
        }

        [Fact]
        public void U_disk_brand_and_website_are_cut_to_length_and_non_English_text_is_marked()
        {
            using (var f = Open())
            {
                var udisk = Box(f, "uDisk");
                // With its tick box clear, the U-disk field swallows every key.
                Assert.False(Key(f, "textBox_uDisk_KeyPress", 'A'));   // box unticked: nothing typed
                Tick(f, "uDisk").Checked = true;
                Assert.True(udisk.Enabled);
                Assert.True(Key(f, "textBox_uDisk_KeyPress", 'A'));
                // '#' is accepted while '/' and 'é' are refused, so the filter is narrower than
                // printable characters.
                Assert.True(Key(f, "textBox_uDisk_KeyPress", '#'));
                Assert.False(Key(f, "textBox_uDisk_KeyPress", '/'));
                Assert.False(Key(f, "textBox_uDisk_KeyPress", 'é'));

                // Fourteen letters are cut to eleven on the tick without a mark; an empty name is
                // marked and blocks Config.
                udisk.Text = "ABCDEFGHIJKLMN";
                Forms.Fire(f, "timer_paramCheck_Tick");
                Assert.Equal("ABCDEFGHIJK", udisk.Text);
                Assert.False(Red(udisk));
                udisk.Text = "";
                Forms.Fire(f, "timer_paramCheck_Tick");
                Assert.True(Red(udisk));
                Assert.True(ConfigRefused(f));
                // 'É' is outside plain English text and is marked; unticking the box clears the
                // mark again.
                udisk.Text = "LOGGÉR";
                Forms.Fire(f, "timer_paramCheck_Tick");
                Assert.True(Red(udisk));
                Tick(f, "uDisk").Checked = false;
                Forms.Fire(f, "timer_paramCheck_Tick");
                Assert.False(Red(udisk));

                var brand = Box(f, "setBrandName");
                var web = Box(f, "setWebsite");
                // The brand filter refuses '(' and the website filter refuses a full-width ')',
                // while '/' is allowed in a website.
                Assert.False(Key(f, "textBox_setBrandName_KeyPress", '('));
                Assert.False(Key(f, "textBox_setWebsite_KeyPress", '）'));
                Assert.True(Key(f, "textBox_setWebsite_KeyPress", '/'));
                Tick(f, "setBrandName").Checked = true;
                Tick(f, "setWebsite").Checked = true;
                // On the tick, 45 brand characters are cut to 40 and the 104-character website to
                // 100.
                brand.Text = new string('b', 45);
                web.Text = "www." + new string('w', 100);
                Forms.Fire(f, "timer_paramCheck_Tick");
                Assert.Equal(40, brand.TextLength);
                Assert.Equal(100, web.TextLength);
                // Accented brand text is marked while the PDF language is English; setting pdfLan
                // to lan_language_r lifts that rule on the next tick.
                brand.Text = "Marque déposée";
                Forms.Fire(f, "timer_paramCheck_Tick");
                Assert.True(Red(brand));
                Assert.True(ConfigRefused(f));
                Combo(f, "pdfLan").Text = f.lan_language_r;   // the Russian PDF takes any letters
                Forms.Fire(f, "timer_paramCheck_Tick");
                Assert.False(Red(brand));
            }
        }

        [Fact]
        public void Trip_message_keys_and_leave_check_limit_it_and_copy_the_device_name()
        {
            using (var f = Open())
            {
                var trip = Box(f, "tripMsg");
                // Under the English PDF, the trip-message filter takes plain letters, refuses '('
                // and accented letters, and stops at 100 characters while still taking backspace.
                Assert.True(Key(f, "textBox_tripMsg_KeyPress", 'a'));
                Assert.False(Key(f, "textBox_tripMsg_KeyPress", '('));
                Assert.False(Key(f, "textBox_tripMsg_KeyPress", 'é'));   // English PDF
                trip.Text = new string('t', 100);
                Assert.False(Key(f, "textBox_tripMsg_KeyPress", 'a'));
                Assert.True(Key(f, "textBox_tripMsg_KeyPress", '\b'));

                // Leaving replaces each parenthesis with a space, cuts the text to 100 characters
                // and copies its first 15 into the device name: "Lot  7  " is eight characters,
                // plus seven x.
                trip.Text = "Lot (7) " + new string('x', 100);
                Forms.Fire(f, "textBox_tripMsg_Leave");
                Assert.Equal(100, trip.TextLength);
                Assert.StartsWith("Lot  7  xx", trip.Text);
                Assert.Equal("Lot  7  xxxxxxx", Box(f, "deviceName").Text);
                Assert.False(Red(trip));

                // Accented text is marked under the English PDF. Switching pdfLan to index 1
                // re-checks at once and clears the mark, and an empty message is not marked.
                trip.Text = "Crème brûlée";
                Forms.Fire(f, "textBox_tripMsg_Leave");
                Assert.True(Red(trip));
                Assert.True(ConfigRefused(f));
                Combo(f, "pdfLan").SelectedIndex = 1;   // French: re-checked at once
                Assert.False(Red(trip));
                trip.Text = "";
                Forms.Fire(f, "textBox_tripMsg_Leave");
                Assert.False(Red(trip));

                var name = Box(f, "deviceName");
                // The device name refuses a sixteenth key and cuts a longer text to 15 characters
                // on leaving.
                name.Text = new string('n', 15);
                Assert.False(Key(f, "textBox_deviceName_KeyPress", 'n'));
                name.Text = new string('n', 20);
                Forms.Fire(f, "textBox_deviceName_Leave");
                Assert.Equal(15, name.TextLength);
            }
        }

        [Fact]
        public void Passwords_take_six_digits_and_a_partial_device_password_is_marked()
        {
            using (var f = Open())
            {
                var pdf = Box(f, "pdfPassword");
                // The PDF password takes digits only, up to six, accepts backspace even when full,
                // and a longer text is cut to six on leaving.
                Assert.True(Key(f, "textBox_pdfPassword_KeyPress", '1'));
                Assert.False(Key(f, "textBox_pdfPassword_KeyPress", 'a'));
                pdf.Text = "123456";
                Assert.False(Key(f, "textBox_pdfPassword_KeyPress", '7'));
                Assert.True(Key(f, "textBox_pdfPassword_KeyPress", '\b'));
                pdf.Text = "12345678";
                Forms.Fire(f, "textBox_pdfPassword_Leave");
                Assert.Equal("123456", pdf.Text);

                var dev = Box(f, "devicePassword");
                // A device password shorter than six digits is marked on leaving and blocks
                // Config.
                dev.Text = "123";
                Forms.Fire(f, "textBox_devicePassword_Leave");
                Assert.True(Red(dev));
                Assert.True(ConfigRefused(f));
                dev.Text = "12345";
                Assert.True(Key(f, "textBox_devicePassword_KeyPress", '6'));   // the sixth digit clears the mark
                Assert.False(Red(dev));
                dev.Text = "123456";
                Assert.False(Key(f, "textBox_devicePassword_KeyPress", '7'));
                // Eight digits are cut to six on leaving, and the result is not marked.
                dev.Text = "12345678";
                Forms.Fire(f, "textBox_devicePassword_Leave");
                Assert.Equal("123456", dev.Text);
                Assert.False(Red(dev));

                // Emptied again after a partial entry: no password, which the rule allows.
                dev.Text = "12";
                Forms.Fire(f, "textBox_devicePassword_Leave");
                dev.Text = "";
                Forms.Fire(f, "textBox_devicePassword_Leave");
                Assert.False(Red(dev));
            }
        }

        [Fact]
        public void MAC_takes_twelve_upper_case_hex_digits_and_Set_MAC_refuses_others()
        {
            using (var f = Open())
            {
                var mac = Box(f, "SetDeviceMac");
                // Upper-case letters and digits pass while lower case and separators are refused;
                // a thirteenth character is refused while backspace still passes.
                Assert.True(Key(f, "textBox_SetDeviceMac_KeyPress", 'A'));
                Assert.True(Key(f, "textBox_SetDeviceMac_KeyPress", '9'));
                Assert.False(Key(f, "textBox_SetDeviceMac_KeyPress", 'a'));
                Assert.False(Key(f, "textBox_SetDeviceMac_KeyPress", ':'));
                mac.Text = "A1B2C3D4E5F6";
                Assert.False(Key(f, "textBox_SetDeviceMac_KeyPress", '0'));
                Assert.True(Key(f, "textBox_SetDeviceMac_KeyPress", '\b'));

                // Six characters are marked on leaving, and Set MAC shows the macError notice.
                mac.Text = "A1B2C3";
                Forms.Fire(f, "textBox_SetDeviceMac_Leave");
                Assert.True(Red(mac));
                Forms.Fire(f, "button_setMac_Click");
                Assert.Equal(Lan(f, "a_lan_notice_macError"), Notice(f));

                // An empty MAC is not marked on leaving, but Set MAC still refuses it with the
                // same notice.
                mac.Text = "";
                Forms.Fire(f, "textBox_SetDeviceMac_Leave");
                Assert.False(Red(mac));
                Lbl(f, "new_notice").Text = "";
                Forms.Fire(f, "button_setMac_Click");
                Assert.Equal(Lan(f, "a_lan_notice_macError"), Notice(f));
            }
        }

        [Fact]
        public void Logo_path_is_marked_when_missing_or_too_big_and_excludes_the_brand_name()
        {
            string dir = Path.Combine(Path.GetTempPath(), "rrules-logo");
            Directory.CreateDirectory(dir);
            string small = Path.Combine(dir, "small.jpg"), big = Path.Combine(dir, "big.jpg");
            // Only the file sizes matter here: 1000 bytes passes and 65536 is marked.
            File.WriteAllBytes(small, new byte[1000]);
            File.WriteAllBytes(big, new byte[65536]);
            using (var f = Open())
            {
                var logo = Box(f, "setLogo");
                // Ticking the logo unticks the brand name; the reverse check below shows the two
                // are exclusive.
                Tick(f, "setBrandName").Checked = true;
                Tick(f, "setLogo").Checked = true;
                Assert.True(logo.Enabled && Forms.Get<Button>(f, "button_logoSelect").Enabled);
                Assert.False(Tick(f, "setBrandName").Checked);
                Assert.True(Red(logo));                      // ticked with no path
                Assert.True(ConfigRefused(f));

                // red sets the path, fires the Leave check and reports the mark; a missing file is
                // marked like an oversized one.
                Func<string, bool> red = p => { logo.Text = p; Forms.Fire(f, "textBox_setLogo_Leave"); return Red(logo); };
                Assert.False(red(small));
                Assert.True(red(big));
                Assert.True(red(Path.Combine(dir, "none.jpg")));

                // Ticking the brand name unticks the logo, which clears its mark and disables the
                // box.
                Tick(f, "setBrandName").Checked = true;
                Assert.False(Tick(f, "setLogo").Checked);
                Assert.False(Red(logo));
                Assert.False(logo.Enabled);
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Factory_use_and_type_boxes_enable_their_fields()
        {
            using (var f = Open())
            {
                // Factory use ticks the ID box and so enables the ID field.
                Tick(f, "fac").Checked = true;
                Assert.True(Tick(f, "setDeviceId").Checked && Box(f, "setDeviceID").Enabled);

                Tick(f, "restart").Checked = true;
                Tick(f, "isMultiUse").Checked = true;
                Assert.True(Combo(f, "multiSingle").Enabled);
                Combo(f, "multiSingle").SelectedIndex = 1;   // single use: no restart
                Assert.False(Tick(f, "restart").Checked || Tick(f, "restart").Enabled);
                Combo(f, "multiSingle").SelectedIndex = 0;
                Assert.True(Tick(f, "restart").Enabled);
                // With the list left on single, unticking isMultiUse disables the list and
                // re-enables restart, so the single-use rule applies only while the list is in
                // use.
                Combo(f, "multiSingle").SelectedIndex = 1;
                Tick(f, "isMultiUse").Checked = false;
                Assert.False(Combo(f, "multiSingle").Enabled);
                Assert.True(Tick(f, "restart").Enabled);

                Assert.False(Combo(f, "deviceType1").Enabled);
                // The second device type list is enabled only by its tick box.
                Tick(f, "deviceType").Checked = true;
                Assert.True(Combo(f, "deviceType1").Enabled);
            }
        }
    }
}
