/*
 * Opens main_form with no logger and uses reflection over its fields to check that every control
 * and menu item was built. It then checks that the lists and defaults were loaded.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace datalogger.Tests
{
    public class MainFormWindowTests
    {
        [Fact]
        public void Window_opens_behind_the_expiry_check_with_every_control_and_loads_lists()
        {
            Environment.SetEnvironmentVariable("DATALOGGER_DEVICE", null);
            using (var form = Forms.Open<main_form>())
            {
                var controls = typeof(main_form).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                    .Where(f => typeof(Control).IsAssignableFrom(f.FieldType) || typeof(ToolStripItem).IsAssignableFrom(f.FieldType)).ToList();
                // At least 230 control and menu fields must exist, and none may be null once the
                // window is open.
                Assert.True(controls.Count >= 230);
                Assert.All(controls, f => Assert.NotNull(f.GetValue(form)));

                // The interval list has 120 choices and the cycle has 255 days. timer_check must
                // already be running.
                Assert.Equal(120, Forms.Get<ComboBox>(form, "comboBox_interval").Items.Count);
                Assert.Equal(255, Forms.Get<ComboBox>(form, "comboBox_cycle_day").Items.Count);
                Assert.Equal("UTC+8", Forms.Get<ComboBox>(form, "comboBox_time_zone").Text);
                Assert.Equal(0, Forms.Get<ComboBox>(form, "comboBox_reportLan").SelectedIndex);
                Assert.True(Forms.Get<Timer>(form, "timer_check").Enabled);
            }
        }
    }
}
