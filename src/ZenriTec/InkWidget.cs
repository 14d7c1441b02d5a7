/*
 * Borderless, 70 percent opaque strip holding four ink dials, a waste-ink Gauge and a label; on
 * load it is placed at the top right of the primary screen. Callers push readings through the
 * Update methods. Dragging with the left button moves the window, keeping the grabbed point under
 * the cursor. The close button hands the request to Globals.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace ZenriTec
{
	public class InkWidget : System.Windows.Forms.Form
	{
		private GaugeDesign2 inkGaugeM;

		private GaugeDesign2 inkGaugeC;
        private GaugeDesign2 inkGaugeY;
        private GaugeDesign2 inkGaugeK;

		private System.ComponentModel.Container components = null;
        private Boolean dragging = false;

        private Gauge   gaugeWasteInk;
        private System.Windows.Forms.Label labelMS;
        private System.Windows.Forms.Button buttonClose;
        private Point offset;


		public InkWidget()
		{
			try {
             InitializeComponent();
			}
			catch
			{
			    base.Dispose(true);
			    throw;
			}
		}

		/// <summary>
		/// Each value goes to the gauge of the same letter; the assignment order does not matter.
		/// </summary>
		public void UpdateInkLvls(int C, int M, int Y, int K)
		{
			inkGaugeK.Value = K;
            inkGaugeY.Value = Y;
            inkGaugeC.Value = C;
            inkGaugeM.Value = M;
		}

        /// <summary>
        /// Gauge keeps ProgressBar's range check, so a value outside 0 to 100 throws instead of
        /// drawing.
        /// </summary>
        public void UpdateWasteInk(int wasteInk)
        {
            gaugeWasteInk.Value = wasteInk;
        }

        /// <summary>
        /// Only the waste gauge's caption is translated here; the designer's two-line default stays
        /// until this runs.
        /// </summary>
        public void LanguageChanged()
        {
            gaugeWasteInk.Colorname = Globals.LangRes[Module1.SelectedLanguage].GetString("WASTE_INK_2LINE");
        }

        public void UpdateLabel(String ms)
        {
            this.labelMS.Text = ms;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.labelMS = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.gaugeWasteInk = new Gauge();
            this.inkGaugeM = new GaugeDesign2();
            this.inkGaugeK = new GaugeDesign2();
            this.inkGaugeY = new GaugeDesign2();
            this.inkGaugeC = new GaugeDesign2();
            this.SuspendLayout();
            // 
            // labelMS
            // 
            this.labelMS.AutoSize = true;
            this.labelMS.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMS.ForeColor = System.Drawing.Color.White;
            this.labelMS.Location = new System.Drawing.Point(21, 24);
            this.labelMS.Name = "labelMS";
            this.labelMS.Size = new System.Drawing.Size(80, 37);
            this.labelMS.TabIndex = 14;
            this.labelMS.Text = "XXX";
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Black;
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Font = new System.Drawing.Font("Comic Sans MS", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClose.ForeColor = System.Drawing.Color.Maroon;
            this.buttonClose.Location = new System.Drawing.Point(992, 9);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(0);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(57, 52);
            this.buttonClose.TabIndex = 15;
            this.buttonClose.Text = "X";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // gaugeWasteInk
            // 
            this.gaugeWasteInk.Colorname = "Service\r\nTank";
            this.gaugeWasteInk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gaugeWasteInk.GaugeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.gaugeWasteInk.Location = new System.Drawing.Point(886, 108);
            this.gaugeWasteInk.Name = "gaugeWasteInk";
            this.gaugeWasteInk.Size = new System.Drawing.Size(150, 171);
            this.gaugeWasteInk.TabIndex = 13;
            this.gaugeWasteInk.WasteInk = true;
            // 
            // inkGaugeM
            // 
            this.inkGaugeM.Colorname = "Magenta";
            this.inkGaugeM.ForeColor = System.Drawing.SystemColors.ControlText;
            this.inkGaugeM.GaugeColor = System.Drawing.Color.Magenta;
            this.inkGaugeM.Location = new System.Drawing.Point(218, 80);
            this.inkGaugeM.Name = "inkGaugeM";
            this.inkGaugeM.Size = new System.Drawing.Size(200, 200);
            this.inkGaugeM.Step = 1;
            this.inkGaugeM.TabIndex = 9;
            this.inkGaugeM.WasteInk = false;
            // 
            // inkGaugeK
            // 
            this.inkGaugeK.Colorname = "Black";
            this.inkGaugeK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.inkGaugeK.GaugeColor = System.Drawing.Color.White;
            this.inkGaugeK.Location = new System.Drawing.Point(630, 36);
            this.inkGaugeK.Name = "inkGaugeK";
            this.inkGaugeK.Size = new System.Drawing.Size(250, 250);
            this.inkGaugeK.TabIndex = 12;
            this.inkGaugeK.WasteInk = false;
            // 
            // inkGaugeY
            // 
            this.inkGaugeY.Colorname = "Yellow";
            this.inkGaugeY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.inkGaugeY.GaugeColor = System.Drawing.Color.Yellow;
            this.inkGaugeY.Location = new System.Drawing.Point(424, 80);
            this.inkGaugeY.Name = "inkGaugeY";
            this.inkGaugeY.Size = new System.Drawing.Size(200, 200);
            this.inkGaugeY.TabIndex = 11;
            this.inkGaugeY.WasteInk = false;
            // 
            // inkGaugeC
            // 
            this.inkGaugeC.Colorname = "Cyan";
            this.inkGaugeC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.inkGaugeC.GaugeColor = System.Drawing.Color.Cyan;
            this.inkGaugeC.Location = new System.Drawing.Point(12, 80);
            this.inkGaugeC.Name = "inkGaugeC";
            this.inkGaugeC.Size = new System.Drawing.Size(200, 200);
            this.inkGaugeC.TabIndex = 10;
            this.inkGaugeC.WasteInk = false;
            // 
            // InkWidget
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1058, 277);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.labelMS);
            this.Controls.Add(this.gaugeWasteInk);
            this.Controls.Add(this.inkGaugeM);
            this.Controls.Add(this.inkGaugeK);
            this.Controls.Add(this.inkGaugeY);
            this.Controls.Add(this.inkGaugeC);
            this.Name = "InkWidget";
            this.Opacity = 0.7;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.InkWidget_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		/// <summary>
		/// Writes the screen coordinates just past the bottom and right edges through the caller's
		/// pointers, which must point to writable ints.
		/// </summary>
		public unsafe void getBottomRight(int* _bottom, int* _right)
		{
			*_bottom = this.Height + this.Location.Y;
			*_right = this.Width + this.Location.X;
		}

		/// <summary>
		/// The border is removed only at load. The window is then aligned to the right of the
		/// primary screen's working width at the top, and the designer's placeholder label text is
		/// cleared.
		/// </summary>
		private void InkWidget_Load(object sender, System.EventArgs e)
		{
            this.FormBorderStyle = FormBorderStyle.None;
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InkWidget_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.InkWidget_MouseUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InkWidget_MouseDown);

            System.Drawing.Rectangle workingRectangle = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;

            this.Left = workingRectangle.Width - this.Width;
            this.Top = 0;
            labelMS.Text = "";
		}

	    /// <summary>
	    /// Pressed at client (100, 20) with the cursor now at screen (600, 300), the window moves
	    /// to (500, 280). Only presses on the form itself start a drag, since child controls
	    /// receive their own mouse events.
	    /// </summary>
	    private void InkWidget_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left &&
                    dragging == true) {
                Point point = this.PointToScreen(e.Location);
                this.Location = new Point(point.X - this.offset.X,
                    point.Y - this.offset.Y);
            }
        }


        private void InkWidget_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {

                dragging = true;
                this.offset.X = e.X;
                this.offset.Y = e.Y;
            }

        }

        private void InkWidget_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                dragging = false;
            }
        }

        /// <summary>
        /// Does not close the form itself; it passes false to
        /// Globals.delegateShowInkLevelsOnDesktop.
        /// </summary>
        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            Globals.delegateShowInkLevelsOnDesktop(false);
        }

    }
}
