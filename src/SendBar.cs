/*
 * Builds a small, always-on-top tool window with a status label, a progress bar and a Stop button.
 * Callers update the text and progress through the public fields and subscribe to SelEvent to
 * learn when Stop is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorreRa
{
    /// <summary>
    /// 送信バー：メモリ操作中の進捗表示と中止ボタン
    /// </summary>
    public class SendBar : Form
    {
        public Label SendInfo_lbl;
        public ProgressBar SendInfo_pgb;
        public Button SendStop_bt;

        // 中止ボタンが押された時の通知
        public event EventHandler SelEvent;

        public SendBar()
        {
            SendInfo_lbl = new Label();
            SendInfo_pgb = new ProgressBar();
            SendStop_bt = new Button();

            SendInfo_lbl.Location = new Point(12, 9);
            SendInfo_lbl.Size = new Size(300, 19);
            SendInfo_pgb.Location = new Point(12, 32);
            SendInfo_pgb.Size = new Size(300, 20);
            SendStop_bt.Location = new Point(237, 60);
            SendStop_bt.Size = new Size(75, 23);
            SendStop_bt.Text = "Stop";
            // The handler passes each Stop click on with this form as sender. With no subscriber,
            // the click does nothing.
            SendStop_bt.Click += delegate { if (SelEvent != null) { SelEvent(this, EventArgs.Empty); } };

            ClientSize = new Size(324, 92);
            Controls.Add(SendInfo_lbl);
            Controls.Add(SendInfo_pgb);
            Controls.Add(SendStop_bt);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            // Without a control box the window has no close button, so Stop is its only button.
            ControlBox = false;
            ShowInTaskbar = false;
            // With Manual, the form opens wherever Location points, so a caller places it by
            // setting Location before showing it.
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            Text = "DorreRa";
        }
    }
}
