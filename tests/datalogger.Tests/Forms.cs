using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace datalogger.Tests
{
    /// <summary>Reaches a window's private controls and handlers, as its designer code does.</summary>
    static class Forms
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, All).GetValue(form);
        }

        public static void Set(object form, string name, object value)
        {
            form.GetType().GetField(name, All).SetValue(form, value);
        }

        public static object Call(object form, string name, params object[] args)
        {
            try
            {
                return form.GetType().GetMethod(name, All).Invoke(form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Runs a control's handler the way its event would.</summary>
        public static void Fire(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Creates the window the way Program.Main does, unticks the expiry check and runs Load by showing it.
        /// Files it reads and writes (jdoe.png, zhang.png, record.csv) are beside the built test assembly, not its shadow copy.
        /// </summary>
        public static T Open<T>() where T : Form, new()
        {
            Directory.SetCurrentDirectory(Path.GetDirectoryName(new Uri(typeof(Forms).Assembly.CodeBase).LocalPath));
            Application.CurrentCulture = new System.Globalization.CultureInfo("en-US", false);
            var form = new T();
            // The windows keep program-wide settings in statics (main_form's hardware_check sets the temperature
            // range that russia's class_device reads): a test's window leaves them as it found them.
            var statics = new[] { typeof(main_form), typeof(russia) }
                .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                .Where(f => !f.IsLiteral && !f.IsInitOnly).ToList();
            var saved = statics.Select(f => f.GetValue(null)).ToList();
            form.Disposed += delegate { for (int i = 0; i < statics.Count; i++) statics[i].SetValue(null, saved[i]); };
            Get<CheckBox>(form, "checkBox_timecontrol").Checked = false;
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
