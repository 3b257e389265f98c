/*
 * Drives the InputForm dialog on a UI thread. Answer hooks VisibleChanged so that, once the dialog
 * is up, a test action edits its input controls and then OK or Cancel is clicked. One form object
 * is reused across several Show overloads in a row. The tests check that OK writes the edited
 * values back through the ref arguments and that Cancel leaves them unchanged. They also cover
 * character filtering, a check box that enables another field, and a combo that sets a linked
 * value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomForms;
using Tests;
using Xunit;

namespace Libraries.Tests
{
    public class InputFormTests
    {
        /// <summary>
        /// Shows the dialog through one overload, lets act work on its fields while it is open, then
        /// presses OK or Cancel.
        /// </summary>
        static bool Answer(InputForm f, bool ok, Action<List<Control>> act, Func<bool> show)
        {
            EventHandler h = (s, e) =>
            {
                // VisibleChanged also fires when the dialog closes; only the showing event may run
                // the action, or it would click a button on a hidden form.
                if (!f.Visible) return;
                // Posted rather than run here, so it executes from the message queue while show()
                // is still running, after the form has become visible.
                f.BeginInvoke((Action)(() =>
                {
                    Control panel = f.Controls["Panel"];
                    // Labels are left out and the rest are sorted by Top, so c[0] is the topmost
                    // input control.
                    act(panel.Controls.Cast<Control>().Where(c => !(c is Label)).OrderBy(c => c.Top).ToList());
                    ((Button)f.Controls[ok ? "OkBtn" : "CancelBtn"]).PerformClick();
                }));
            };
            f.VisibleChanged += h;
            // The handler is removed even if show throws, so it cannot fire again when the same
            // form is shown by the next call.
            try { return show(); }
            finally { f.VisibleChanged -= h; }
        }

        [Fact]
        public void OverloadsReturnTypedValuesOnOkAndKeepThemOnCancel()
        {
            UiThread.Run(() =>
            {
                var f = new InputForm(null);
                string v = "1";
                Assert.True(Answer(f, true, c => c[0].Text = "12.5", () => f.Show("T", "P", ref v)));
                Assert.Equal("12.5", v);
                Assert.False(Answer(f, false, c => c[0].Text = "99", () => f.Show("T", "P", ref v)));
                Assert.Equal("12.5", v);

                int idx = 0;
                Assert.True(Answer(f, true, c => ((ComboBox)c[0]).SelectedIndex = 2, () => f.Show("T", "P", new ArrayList { "a", "b", "c" }, ref idx)));
                Assert.Equal(2, idx);

                string d = "100", l = "8";
                Assert.False(Answer(f, false, c => { c[0].Text = "105"; c[1].Text = "9"; }, () => f.Show("T", "D", ref d, "L", ref l)));
                Assert.Equal("100", d);
                Assert.True(Answer(f, true, c => { c[0].Text = "105"; c[1].Text = "9"; }, () => f.Show("T", "D", ref d, "L", ref l)));
                Assert.Equal(new[] { "105", "9" }, new[] { d, l });
            });
        }

        [Fact]
        public void PatternFilterCheckboxAndLinkedCombo()
        {
            UiThread.Run(() =>
            {
                var f = new InputForm(null);
                // OnKeyPress is protected, so it is called through reflection; Handled still being
                // false afterwards means the character was let through.
                MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
                // Each flag starts at the opposite of its asserted value, so an action that never
                // runs makes the test fail.
                bool digitTaken = false, letterTaken = true;
                string a = "", b = "";
                Answer(f, true, c =>
                {
                    var e = new KeyPressEventArgs('7');
                    keyPress.Invoke(c[0], new object[] { e });
                    digitTaken = !e.Handled;
                    e = new KeyPressEventArgs('x');
                    keyPress.Invoke(c[1], new object[] { e });
                    letterTaken = !e.Handled;
                }, () => f.Show("T", "A", ref a, "B", ref b, "0123456789", 4));
                Assert.True(digitTaken);
                Assert.False(letterTaken);

                string v1 = "", v2 = "", v3 = "";
                bool chk = true, thirdEnabled = true, thirdEnabledAfterUncheck = false;
                Assert.True(Answer(f, true, c =>
                {
                    thirdEnabled = c[2].Enabled;
                    ((CheckBox)c[3]).Checked = false;
                    thirdEnabledAfterUncheck = c[2].Enabled;
                }, () => f.Show("T", "1", ref v1, "2", ref v2, "3", ref v3, "off", ref chk)));
                Assert.False(thirdEnabled);
                Assert.True(thirdEnabledAfterUncheck);
                Assert.False(chk);

                int idx = 0;
                string linked = "own";
                Assert.True(Answer(f, true, c => ((ComboBox)c[0]).SelectedIndex = 1,
                    () => f.Show("T", "P", new List<object> { "180cc", "240cc" }, new List<object> { 180, 240 }, ref idx, "Flow", ref linked)));
                Assert.Equal(1, idx);
                Assert.Equal("240", linked);
            });
        }
    }
}
