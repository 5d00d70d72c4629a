/*
 * Opens the russia form with the DATALOGGER_DEVICE variable cleared, checks that every Control
 * field exists and that the interval, cycle-day and time-zone lists are filled, then runs the
 * hardware timer handler and expects the no-device notice.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace datalogger.Tests
{
    public class RussiaWindowTests
    {
        [Fact]
        public void Window_opens_behind_the_expiry_check_with_every_control_and_loads_lists()
        {
            // Clearing the variable makes this run match the no-logger case checked at the end.
            Environment.SetEnvironmentVariable("DATALOGGER_DEVICE", null);
            using (var form = Forms.Open<russia>())
            {
                // Covers both public and non-public fields, so any control left unassigned fails
                // the non-null check.
                var controls = typeof(russia).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                    .Where(f => typeof(Control).IsAssignableFrom(f.FieldType)).ToList();
                Assert.True(controls.Count >= 240);
                Assert.All(controls, f => Assert.NotNull(f.GetValue(form)));

                var interval = Forms.Get<ComboBox>(form, "comboBox_logInterval");
                Assert.Equal(120, interval.Items.Count);
                Assert.Equal("1", interval.Items[0]);
                var days = Forms.Get<ComboBox>(form, "comboBox_cycleDays");
                Assert.Equal("0", days.Items[0]);
                Assert.Equal("180", days.Items[days.Items.Count - 1]);
                Assert.StartsWith("UTC", Forms.Get<ComboBox>(form, "comboBox_timeZone").Text);

                // No logger: the hardware timer's tick shows the "no device" notice.
                Forms.Fire(form, "timer_hardware_Tick");
                // The expected text is looked up by the static lan_index, so this holds whichever
                // language is selected.
                Assert.Equal(Forms.Get<string[]>(form, "a_lan_notice_noDevice")[russia.lan_index], Forms.Get<Label>(form, "label_new_notice").Text);
            }
        }
    }
}
