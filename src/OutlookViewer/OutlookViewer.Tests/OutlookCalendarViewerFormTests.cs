/*
 * xUnit tests that drive the calendar viewer form the way a user would. They click context-menu
 * items by their caption, call the private tray-icon handler through reflection, feed mouse events
 * through a subclass, and raise the thread-exception handler directly. The constructor and Dispose
 * both delete the config and log files, so each test starts with no saved settings or log. The
 * position test depends on Close writing settings that the next form loads at start.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace OutlookViewer.Tests {
    public class OutlookCalendarViewerFormTests : IDisposable {
        /// <summary>
        /// Clears leftovers from an earlier run before the test, so saved settings or old log text
        /// cannot leak into the assertions.
        /// </summary>
        public OutlookCalendarViewerFormTests() {
            Dispose();
        }

        public void Dispose() {
            File.Delete(Global.CONFIG_PATH);
            File.Delete(Global.LOG_PATH);
        }

        private static OutlookCalendarViewerForm ShownForm() {
            OutlookCalendarViewerForm form = new OutlookCalendarViewerForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// Every item whose caption matches exactly is clicked. A caption with no match does
        /// nothing, so the test then fails on its assertion rather than with an exception.
        /// </summary>
        private static void ClickMenu(Form form, string text) {
            foreach (ToolStripItem item in form.ContextMenuStrip.Items) {
                if (item.Text == text) {
                    item.PerformClick();
                }
            }
        }

        [Fact]
        public void ClosingRemembersPlaceAndSizeForTheNextStart() {
            // This form is deliberately not in a using block: Close must run so the settings are
            // written before the second form starts.
            OutlookCalendarViewerForm form = ShownForm();
            form.DesktopLocation = new Point(123, 77);
            form.Size = new Size(300, 250);
            form.Close();

            // A new instance should start at (123, 77) with size 300×250, restored from what the
            // first form saved.
            using (OutlookCalendarViewerForm next = ShownForm()) {
                Assert.Equal(new Point(123, 77), next.DesktopLocation);
                Assert.Equal(new Size(300, 250), next.Size);
            }
        }

        [Fact]
        public void HideToTrayMenuHidesTheWindow() {
            using (OutlookCalendarViewerForm form = ShownForm()) {
                ClickMenu(form, "タスクトレイへ格納");
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void ExitMenuClosesTheWindowAndSavesSettings() {
            OutlookCalendarViewerForm form = ShownForm();
            ClickMenu(form, "終了");
            Assert.True(form.IsDisposed);
            Assert.True(File.Exists(Global.CONFIG_PATH));
        }

        [Fact]
        public void LeftClickOnTrayIconTogglesTheWindowAndOtherButtonsDoNot() {
            // The handler is non-public, so it is looked up by name. If it is renamed, click is
            // null and Invoke throws.
            MethodInfo click = typeof(OutlookCalendarViewerForm).GetMethod("notifyIcon_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
            using (OutlookCalendarViewerForm form = ShownForm()) {
                // The first left click hides the form and the second shows it again. The right
                // click must leave it visible.
                click.Invoke(form, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                Assert.False(form.Visible);
                click.Invoke(form, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                Assert.True(form.Visible);
                click.Invoke(form, new object[] { null, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0) });
                Assert.True(form.Visible);
            }
        }

        /// <summary>
        /// The subclass exposes the protected mouse overrides so a test can drive a drag without
        /// real input.
        /// </summary>
        private class DraggedForm : OutlookCalendarViewerForm {
            public void Press(MouseButtons button, int x, int y) {
                OnMouseDown(new MouseEventArgs(button, 1, x, y, 0));
            }

            public void MoveTo(MouseButtons button, int x, int y) {
                OnMouseMove(new MouseEventArgs(button, 0, x, y, 0));
            }
        }

        [Fact]
        public void DraggingWithTheLeftButtonMovesTheWindowByTheMouseMove() {
            using (DraggedForm form = new DraggedForm()) {
                form.Show();
                Point start = form.Location;
                form.Press(MouseButtons.Left, 5, 5);
                form.MoveTo(MouseButtons.Left, 35, 25);
                // Pressing at (5, 5) and moving to (35, 25) gives an offset of (30, 20), which
                // should be added to the starting location.
                Assert.Equal(new Point(start.X + 30, start.Y + 20), form.Location);
                // A move with no button pressed must leave the window where it is.
                form.MoveTo(MouseButtons.None, 100, 100);
                Assert.Equal(new Point(start.X + 30, start.Y + 20), form.Location);
            }
        }

        [Fact]
        public void UnexpectedErrorIsLoggedInShiftJisAndShownInAnErrorBox() {
            Exception inner = new IOException("inner failure");
            Exception outer = new InvalidOperationException("outer failure", inner);
            List<Form> boxes = new List<Form>();
            using (OutlookCalendarViewerForm form = ShownForm())
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer()) {
                // The tick records and closes every open form other than the viewer, so the
                // handler call below can finish.
                timer.Interval = 200;
                timer.Tick += delegate {
                    timer.Stop();
                    foreach (Form open in Application.OpenForms) {
                        if (open != form) {
                            boxes.Add(open);
                        }
                    }
                    // Forms are closed only after the loop, because closing inside the foreach
                    // would change Application.OpenForms while it is being enumerated.
                    boxes.ForEach(box => box.Close());
                };
                timer.Start();
                form.Application_ThreadException(this, new ThreadExceptionEventArgs(outer));
            }

            string log = Encoding.GetEncoding("Shift_JIS").GetString(File.ReadAllBytes(Global.LOG_PATH));
            Assert.StartsWith(Global.LOG_HEADER, log);
            Assert.Contains(outer.ToString(), log);
            // The log must end with the inner exception on its own line, after the outer
            // exception's full text.
            Assert.EndsWith(Environment.NewLine + inner + Environment.NewLine, log);
            // Assert.Single fails unless exactly one other form was open, and that form's caption
            // must be the software name.
            Assert.Equal(Global.SOFTWARE_NAME, Assert.Single(boxes).Text);
        }
    }
}
