/*
 * Starts the app by running the calendar viewer form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace OutlookViewer {
    static class Program {
        [STAThread]
        static void Main() {
            Application.Run(new OutlookCalendarViewerForm());
        }
    }
}
