/*
 * Shows a waiting message that other threads can change or close. Each request is first stored
 * under _sync. If the window handle exists, the request is posted to the UI thread with
 * BeginInvoke. Otherwise OnHandleCreated posts the stored status and any pending close once the
 * handle appears.
 */
using System.Drawing;
using System.Windows.Forms;

namespace OcrTools
{
    /// <summary>
    /// Finestra di attesa mostrata durante scansione e riconoscimento. I metodi ThreadSafe sono
    /// chiamati da un altro thread, anche prima che la finestra sia comparsa: in quel caso hanno
    /// effetto alla sua comparsa.
    /// </summary>
    public class frmWaitingScreen : Form
    {
        private Label lblStatus;
        private readonly object _sync = new object();
        private string _status = "Attendere prego...";
        private bool _closeRequested;

        public frmWaitingScreen()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 11F);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmWaitingScreen
            // 
            this.ClientSize = new System.Drawing.Size(320, 80);
            this.ControlBox = false;
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmWaitingScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OCR Tools";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        public void setStatusScanThreadSafe()
        {
            setStatus("Scansione del documento in corso...");
        }

        public void setStatusOcrThreadSafe()
        {
            setStatus("Lettura dei dati in corso...");
        }

        public void CloseFormThreadSafe()
        {
            lock (_sync)
            {
                _closeRequested = true;
                if (IsHandleCreated)
                    BeginInvoke(new MethodInvoker(Close));
            }
        }

        private void setStatus(string status)
        {
            lock (_sync)
            {
                _status = status;
                if (IsHandleCreated)
                    BeginInvoke(new MethodInvoker(showStatus));
            }
        }

        private void showStatus()
        {
            // _status is read when this runs, so several queued updates all show the latest text.
            lock (_sync)
                lblStatus.Text = _status;
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            lock (_sync)
            {
                // Because the lock is held here, a request made meanwhile is either seen by this
                // replay or posts its own call once the handle exists.
                BeginInvoke(new MethodInvoker(showStatus));
                if (_closeRequested)
                    BeginInvoke(new MethodInvoker(Close));
            }
        }
    }
}
