using System;
using System.Windows.Forms;

namespace ZenriTec
{
    public partial class ErrorPopup : Form
    {
        /// <summary>
        /// Each time the popup is shown it slides in anew, down to its full height. It starts from
        /// 20 pixels, not from none: under X a window only a few pixels high cannot be drawn.
        /// </summary>
        private void ErrorPopup_Shown(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.form_height = 20;
                this.animate = true;
                this.startAnimation = true;
            }
        }
    }
}
