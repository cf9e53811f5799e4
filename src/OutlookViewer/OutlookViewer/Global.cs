/*
 * Holds shared paths and text constants: the settings file and the error log both sit in the
 * application's startup folder, and the page and message text are used by the viewer form.
 */
using System.Windows.Forms;

namespace OutlookViewer {
    public class Global {
        public readonly static string CONFIG_PATH = Application.StartupPath + "\\Settings.config";
        public readonly static string LOG_PATH = Application.StartupPath + "\\Error.log";
        /// <summary>
        /// The page shown in the web browser control, which embeds an ActiveX object sized to fill
        /// the page, with its Folder parameter set to Calendar and its Namespace parameter set to
        /// MAPI.
        /// </summary>
        public const string OUTLOOK_HTML = "<html><head></head><body leftmargin=\"0\" topmargin=\"0\"><object classid=\"clsid:0006F063-0000-0000-C000-000000000046\" id=\"OBJECT1\" codebase=\"http://activex.microsoft.com/activex/controls/office/outlctlx.CAB#ver=9,0,0,3203\" width=\"100%\" height=\"100%\"><param name=\"Folder\" value=\"Calendar\"><param name=\"Namespace\" value=\"MAPI\"><param name=\"Restriction\" value=\"\"><param name=\"DeferUpdate\" value=\"0\"></object></body>";
        public const string ERROR_MESSAGE = "予期せぬエラーが発生しました。\nエラーが改善されない場合はサポートへお問い合わせください。";
        public const string SOFTWARE_NAME = "OutlookCalendarViewer";
        public const string LOG_HEADER = "■OutlookCalendarViewer ErrorLog:";        
    }
}
