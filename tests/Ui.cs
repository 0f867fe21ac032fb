/*
 * Test helper that drives WinForms windows while the code under test runs its own message loop.
 * Run queues the steps and starts a timer; each tick hands the next step to the topmost visible
 * window through BeginInvoke, one step at a time. A failing step closes window after window until
 * start returns, and then Run rethrows that first error. Answer, Find and ClickMenu are step
 * building blocks for message boxes, controls and menus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Elvarel.App.Win.Tests
{
    /// <summary>
    /// Drives windows as a user does: while start runs its message loop, each step gets the topmost window.
    /// </summary>
    internal static class Ui
    {
        public static void Run(Action start, params Action<Form>[] steps)
        {
            // Steps run in the order given, one per visible window as it appears.
            var queue = new Queue<Action<Form>>(steps);
            Exception error = null;
            bool pending = false;
            // A WinForms timer ticks on the UI thread and only while a message loop is pumping,
            // which start supplies; every 150 ms at most one step is handed out.
            using (var timer = new Timer { Interval = 150 })
            {
                // A step runs from the window's message queue, not inside the timer, so that the windows it
                // opens get the following steps.
                timer.Tick += (sender, e) =>
                {
                    // The last visible form in OpenForms is taken as the topmost, e.g. a message
                    // box opened over the main window.
                    var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                    // pending stops a second step from being handed out before the previous one
                    // has run; with no steps left and no error there is nothing to do.
                    if (pending || form == null || (queue.Count == 0 && error == null))
                    {
                        return;
                    }
                    pending = true;
                    // After an error, no step is taken; the queued action rethrows it, so every
                    // further window is closed too until the loops end.
                    var step = error == null ? queue.Dequeue() : null;
                    form.BeginInvoke(new Action(() =>
                    {
                        pending = false;
                        try
                        {
                            if (error != null)
                            {
                                throw error;
                            }
                            step(form);
                        }
                        catch (Exception ex)
                        {
                            // Only the first error is kept; later ones come from the rethrow.
                            error = error ?? ex;
                            // Setting DialogResult ends a modal dialog, and Close ends a modeless
                            // window, so start can return.
                            form.DialogResult = DialogResult.Cancel;
                            form.Close();
                        }
                    }));
                };
                timer.Start();
                start();
            }
            if (error != null)
            {
                throw new Exception("A step failed: " + error.Message, error);
            }
            // Fails if start returned before every step had run.
            Assert.Empty(queue);
        }

        /// <summary>
        /// A step that checks the message box's text and answers it.
        /// </summary>
        public static Action<Form> Answer(string expectedText, DialogResult answer)
        {
            return box =>
            {
                // Collects every string held in a non-public instance field of the box and joins
                // them, so the expected text may match any of them.
                var texts = box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box));
                Assert.Contains(expectedText, string.Join("\n", texts));
                // Setting DialogResult on a modal form closes it with this answer.
                box.DialogResult = answer;
            };
        }

        public static T Find<T>(this Control parent, string name) where T : Control
        {
            // Searches all nested controls; Single throws unless exactly one control has this
            // name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks the item at the end of a caption path, e.g. ("Program", "Nastavení"); each
        /// caption must match exactly one item at its level, and the path needs at least one
        /// caption.
        /// </summary>
        public static void ClickMenu(Form form, params string[] path)
        {
            ToolStripItemCollection items = form.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (var caption in path)
            {
                item = items.OfType<ToolStripMenuItem>().Single(i => i.Text == caption);
                items = item.DropDownItems;
            }
            item.PerformClick();
        }
    }
}
