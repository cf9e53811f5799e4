using System.Windows.Forms;
namespace OutlookViewer {
    partial class OutlookCalendarViewerForm {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutlookCalendarViewerForm));
            this.wbOutlookCalendar = new System.Windows.Forms.WebBrowser();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiMinimum = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // wbOutlookCalendar
            // 
            this.wbOutlookCalendar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.wbOutlookCalendar.Location = new System.Drawing.Point(0, 10);
            this.wbOutlookCalendar.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbOutlookCalendar.Name = "wbOutlookCalendar";
            this.wbOutlookCalendar.ScrollBarsEnabled = false;
            this.wbOutlookCalendar.Size = new System.Drawing.Size(392, 432);
            this.wbOutlookCalendar.TabIndex = 0;
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "OutlookCalendarViewer";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmiMinimum,
            this.tmiExit});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(95, 26);
            // 
            // tmiMinimum
            // 
            this.tmiMinimum.Name = "tmiMinimum";
            this.tmiMinimum.Size = new System.Drawing.Size(155, 22);
            this.tmiMinimum.Text = "タスクトレイへ格納";
            this.tmiMinimum.Click += new System.EventHandler(this.tmiMinimum_Click);
            // 
            // tmiExit
            // 
            this.tmiExit.Name = "tmiExit";
            this.tmiExit.Size = new System.Drawing.Size(94, 22);
            this.tmiExit.Text = "終了";
            this.tmiExit.Click += new System.EventHandler(this.tmiExit_Click);
            // 
            // OutlookCalendarViewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 442);
            this.ContextMenuStrip = this.contextMenuStrip;
            this.ControlBox = false;
            this.Controls.Add(this.wbOutlookCalendar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "OutlookCalendarViewerForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OutlookCalendarViewerForm_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OutlookCalendarViewerForm_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OutlookCalendarViewerForm_MouseDown);
            this.Load += new System.EventHandler(this.OutlookCalendarViewerForm_Load);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private WebBrowser wbOutlookCalendar;
        private NotifyIcon notifyIcon;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem tmiExit;
        private ToolStripMenuItem tmiMinimum;
    }
}
