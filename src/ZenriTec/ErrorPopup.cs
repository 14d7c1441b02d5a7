/*
 * Borderless, 70 percent opaque message box with a header, a scrolling detail label and optional
 * OK and Cancel buttons whose clicks go to Globals.handleOK and Globals.handleCancel. Update fills
 * the texts and button visibility and stores where the top-left corner should go, but nothing
 * moves yet. A 10-millisecond timer waits for startAnimation, then runs slideIn once. slideIn
 * places the window and, while animate is true, grows it downward in 5-pixel steps to 300 pixels.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace ZenriTec
{
    public partial class ErrorPopup : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelCancel;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelOK;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelDetail;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components;
        private Boolean animate = false;

        private int form_height = 0;
        private int form_width = 0;

        private int windowRect_top = 0;
        private int windowRect_left = 0;
        private int windowRect_bottom = 0;
        private int windowRect_right = 0;

        /// <summary>
        /// One-shot request: the timer clears it before calling slideIn, so each request runs a
        /// single slide.
        /// </summary>
        private Boolean startAnimation = false;


        private int form_top = 0;
        private int form_left = 0;

        public ErrorPopup()
        {
            //
            // Required for Windows Form Designer support
            //
            try
            {
                InitializeComponent();

                // VisibleChanged fires on both show and hide. The timer starts here and keeps
                // ticking for the whole life of the form.
                this.VisibleChanged += new System.EventHandler(this.ErrorPopup_Shown);
                this.FormBorderStyle = FormBorderStyle.None;
                animate = false;
                timer1.Start();
                // Fixed width used by Update to right-align the window and by slideIn to size it,
                // overriding the designer's 299-pixel client width.
                this.form_width = 350;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        // ---------------------------------------------------------------------------
        protected override void Dispose(bool boolean)
        {
            if (boolean)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(boolean);
        }


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorPopup));
            this.labelCancel = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelOK = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelDetail = new System.Windows.Forms.Label();
            this.labelHeader = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCancel
            // 
            this.labelCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCancel.ForeColor = System.Drawing.Color.White;
            this.labelCancel.Location = new System.Drawing.Point(13, 208);
            this.labelCancel.Name = "labelCancel";
            this.labelCancel.Size = new System.Drawing.Size(131, 20);
            this.labelCancel.TabIndex = 8;
            this.labelCancel.Text = "Cancel";
            this.labelCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.buttonCancel.AutoSize = true;
            this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
            this.buttonCancel.Location = new System.Drawing.Point(13, 231);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(131, 54);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelOK
            // 
            this.labelOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.labelOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOK.ForeColor = System.Drawing.Color.White;
            this.labelOK.Location = new System.Drawing.Point(156, 208);
            this.labelOK.Name = "labelOK";
            this.labelOK.Size = new System.Drawing.Size(131, 20);
            this.labelOK.TabIndex = 10;
            this.labelOK.Text = "OK";
            this.labelOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOK.AutoSize = true;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.Location = new System.Drawing.Point(156, 231);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(131, 55);
            this.buttonOK.TabIndex = 9;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.labelDetail);
            this.panel1.Location = new System.Drawing.Point(12, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(275, 128);
            this.panel1.TabIndex = 11;
            // 
            // labelDetail
            // 
            this.labelDetail.AutoSize = true;
            this.labelDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDetail.ForeColor = System.Drawing.Color.White;
            this.labelDetail.Location = new System.Drawing.Point(1, 0);
            this.labelDetail.Name = "labelDetail";
            this.labelDetail.Size = new System.Drawing.Size(334, 280);
            this.labelDetail.TabIndex = 0;
            this.labelDetail.Text = resources.GetString("labelDetail.Text");
            // 
            // labelHeader
            // 
            this.labelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeader.ForeColor = System.Drawing.Color.White;
            this.labelHeader.Location = new System.Drawing.Point(12, 13);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(275, 46);
            this.labelHeader.TabIndex = 12;
            this.labelHeader.Text = "label1";
            this.labelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ErrorPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(299, 298);
            this.ControlBox = false;
            this.Controls.Add(this.labelHeader);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelOK);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelCancel);
            this.Controls.Add(this.buttonCancel);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorPopup";
            this.Opacity = 0.7;
            this.ShowIcon = false;
            this.Text = "ErrorPopup";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public void Update(int top, int right, Boolean showOK, Boolean showCancel, String OkayString, String CancelString, String ErrorHeaderTranslated, String ErrorDetailTranslated)
        {
            // top and right point to the top right corner of the parent window

            this.form_top = top;
            // Right-aligns to the given corner, so right 1000 gives a left edge of 650. Only the
            // stored position changes; slideIn applies it.
            this.form_left = right - this.form_width;

            labelDetail.Text = ErrorDetailTranslated;
            labelCancel.Text = CancelString;
            labelOK.Text = OkayString;

            this.labelHeader.Text = ErrorHeaderTranslated;

            // Each label is shown or hidden together with its button, so no caption is left
            // without its button.
            if (showCancel)
            {
                this.labelCancel.Show();
                this.buttonCancel.Show();
            }
            else
            {
                this.labelCancel.Hide();
                this.buttonCancel.Hide();
            }

            if (showOK)
            {
                this.labelOK.Show();
                this.buttonOK.Show();
            }
            else
            {
                this.labelOK.Hide();
                this.buttonOK.Hide();
            }
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            if (startAnimation == true)
            {
                startAnimation = false;
                slideIn();
            }
        }

        private void slideIn()
        {
            // Location as Top Left
            this.Location = new System.Drawing.Point(this.form_left, this.form_top);
            int actual_height;

            if (this.animate == true)
            {
                // form_height is not reset here, so a later slide starts from the height already
                // reached. From 0 the loop applies heights 0, 5, and so on up to 300, 61 steps,
                // and stops after applying 300.
                do
                {
                    this.Size = new System.Drawing.Size(this.form_width, this.form_height);
                    actual_height = this.form_height;
                    if (actual_height < 300)
                    {
                        this.form_height = actual_height + 5;
                    }
                    else
                    {
                        this.animate = false;
                    }

                    // The loop runs on the UI thread, so DoEvents lets each size step repaint and
                    // keeps input flowing, while the 1 ms sleep paces the steps. Timer ticks
                    // during the loop do nothing while startAnimation stays cleared.
                    System.Threading.Thread.Sleep(1);
                    Application.DoEvents();
                } while (this.animate == true);
            }
        }

        /// <summary>
        /// The popup stays open here; only Globals.handleCancel is called.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            Globals.handleCancel();
        }

        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            Globals.handleOK();
        }

    }
}
