using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace smmPrompt
{
    /// <summary>
    /// A modal prompt with up to three buttons over a short HTML message; ShowDialog returns the
    /// result of the button pressed. The message is shown as text: &lt;br&gt; and paragraph ends
    /// become line breaks and the other tags are dropped.
    /// </summary>
    public partial class htmlPrompt : Form
    {
        public int setMode = 0; // Kept for callers; nothing reads it.

        public htmlPrompt()
        {
            InitializeComponent();
            // Callers leave a prompt to the garbage collector. Under Mono, finalizing a form that
            // was shown takes the lock that Application.Exit holds while the main form's
            // FormClosing waits for pending finalizers (releaseObject), so Exit would hang.
            GC.SuppressFinalize(this);
        }

        public string setPrompt
        {
            set
            {
                string lines = Regex.Replace(value, @"<br\s*/?>|</p>", "\r\n", RegexOptions.IgnoreCase);
                lblPrompt.Text = Regex.Replace(lines, "<[^>]*>", "");
            }
        }

        public string title
        {
            set { this.Text = value; }
        }

        /// <summary>
        /// position is "L", "C" or "R". An empty caption hides the button, and result is the
        /// numeric DialogResult the button returns, for example "6" for Yes.
        /// </summary>
        public void setButtons(string position, string caption, string result)
        {
            Button btn = btnRight;
            if (position == "L")
            {
                btn = btnLeft;
            }
            else if (position == "C")
            {
                btn = btnCenter;
            }
            btn.Text = caption;
            btn.Visible = caption != "";
            btn.DialogResult = (DialogResult)Convert.ToInt32(result);
        }
    }
}
