/*
 * Hosts a calendar page in a window that the tray icon shows and hides, that the user drags by its
 * client area, and whose position and size are kept as XML between runs. Load fills the browser,
 * then restores saved bounds if the settings file exists. Every close writes the bounds back.
 * Unhandled UI-thread exceptions are logged to a file and then reported in a message box.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Threading;

namespace OutlookViewer {
    /// <summary>
    /// Outlook Calendar Viewer
    /// </summary>
    public partial class OutlookCalendarViewerForm : Form {
        /// <summary>
        /// Cursor position, in client coordinates, at the last left-button press, which MouseMove
        /// measures drag offsets from.
        /// </summary>
        private Point mousePoint;

        public OutlookCalendarViewerForm() {
            InitializeComponent();
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
        }

        private void OutlookCalendarViewerForm_Load(object sender, EventArgs e) {
            this.wbOutlookCalendar.DocumentText = Global.OUTLOOK_HTML;

            // Without a saved file, the designer's default location and 392x442 client size stay
            // in effect.
            if (File.Exists(Global.CONFIG_PATH)) {
                LoadSettings();
            }
        }

        private void OutlookCalendarViewerForm_FormClosing(object sender, FormClosingEventArgs e) {
            // Runs on every close, including the Exit menu item, so the next launch restores the
            // last bounds.
            SaveSettings();
        }

        private void tmiMinimum_Click(object sender, EventArgs e) {
            // Only hides the window, and a left click on the tray icon brings it back.
            this.Visible = false;
        }

        private void tmiExit_Click(object sender, EventArgs e) {
            this.notifyIcon.Visible = false;
            Close();
        }

        private void notifyIcon_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                // A visible window is hidden, while a hidden one is shown and brought to the
                // front.
                if (Visible) {
                    Visible = false;
                } else {
                    Visible = true;
                    Activate();
                }
            }
        }

        public void Application_ThreadException(object sender, ThreadExceptionEventArgs e) {
            WriteLog(e.Exception);
            ShowErrorMessage();
        }

        private void WriteLog(Exception e) {
            try {
                Encoding sjisEnc = Encoding.GetEncoding("Shift_JIS");
                StringBuilder sb = new StringBuilder();
                // Header and timestamp are appended with no line break, so the first exception's
                // text continues on the same line.
                sb.Append(Global.LOG_HEADER + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                while (e != null) {
                    sb.AppendLine(e.ToString());
                    e = e.InnerException;
                }
                // WriteAllText replaces the file, so the log holds only the latest error, and any
                // failure while logging is swallowed so the dialog still appears.
                File.WriteAllText(Global.LOG_PATH, sb.ToString(), sjisEnc);
            } catch (Exception) { }

        }

        private void ShowErrorMessage() {
            MessageBox.Show(Global.ERROR_MESSAGE, Global.SOFTWARE_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      

        private void OutlookCalendarViewerForm_MouseDown(object sender, MouseEventArgs e) {
            //クリックされたときにクリック位置を記憶する
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left) {
                mousePoint = new Point(e.X, e.Y);
            }
        }

        private void OutlookCalendarViewerForm_MouseMove(object sender, MouseEventArgs e) {
            //マウスがクリックされていたら、移動先の位置を求めて移動する
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left) {
                // Adds the cursor's offset from the press point. For example, pressed at (10,10)
                // with the cursor now at (15,12), the form moves 5 right and 2 down.
                this.Left += e.X - mousePoint.X;
                this.Top += e.Y - mousePoint.Y;
            }
        }

        private void LoadSettings() {
            ApplicationSettings setting = new ApplicationSettings();
            XmlSerializer ser = new XmlSerializer(typeof(ApplicationSettings));
            FileStream stream = new FileStream(Global.CONFIG_PATH, FileMode.Open);
            setting = (ApplicationSettings)ser.Deserialize(stream);
            stream.Close();

            // Restores the outer Size rather than ClientSize, matching what SaveSettings stores.
            DesktopLocation = new Point(setting.PositionX, setting.PositionY);
            Size = new Size(setting.Width, setting.Height);
        }

        private void SaveSettings() {
            ApplicationSettings setting = new ApplicationSettings();
            setting.PositionX = DesktopLocation.X;
            setting.PositionY = DesktopLocation.Y;
            setting.Width = Size.Width;
            setting.Height = Size.Height;

            XmlSerializer ser = new XmlSerializer(typeof(ApplicationSettings));
            // FileMode.Create makes or truncates the file, so each save overwrites earlier
            // settings.
            FileStream stream = new FileStream(Global.CONFIG_PATH, FileMode.Create);
            ser.Serialize(stream, setting);
            stream.Close();
        }
    }
}
