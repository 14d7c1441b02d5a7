/*
 * A Windows Forms dialog that shows and edits a printer's left and top margins. UpdateMargins
 * takes margins in the units used by the Module1 conversion helpers, fills the spin boxes and
 * labels in millimetres, and lists every named margin set from the local and server lists whose
 * edges match exactly. buttonSetMargins_Click converts the spin box values back and hands them to
 * Globals.setPrinterMarginsDelegated. UpdateList fills the combo box from the same two lists and
 * clears Module1.needToUpdatePrinterMarginsForm. When the user closes the form it is hidden rather
 * than destroyed, so one instance can be reused.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ZenriTec
{
    public partial class CurrentMargins : Form
    {
        private ComboBox comboBoxMargins;
        private Button buttonSetMargins;
        /// <summary>
        /// Both spin boxes hold millimetres with one decimal place, a step of 0.1 and a minimum of
        /// -100; the maximum is the NumericUpDown default of 100.
        /// </summary>
        private NumericUpDown numericUpDownTop;
        private NumericUpDown numericUpDownLeft;
        private Label labelTopMargin;
        private Label labelLeftMargin;
        private Label labelTopMarginTxt;
        private Label labelLeftMarginTxt;
        private Label labelMargins;
        private System.ComponentModel.Container components;

        public CurrentMargins()
        {
            InitializeComponent();

            // The window icon is loaded by name from the shared icon resources.
            this.Icon = (Icon)Globals.iconRes.GetObject("KOMDRUCK");
        }

        private void InitializeComponent()
        {
            this.comboBoxMargins = new System.Windows.Forms.ComboBox();
            this.buttonSetMargins = new System.Windows.Forms.Button();
            this.numericUpDownTop = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLeft = new System.Windows.Forms.NumericUpDown();
            this.labelTopMargin = new System.Windows.Forms.Label();
            this.labelLeftMargin = new System.Windows.Forms.Label();
            this.labelTopMarginTxt = new System.Windows.Forms.Label();
            this.labelLeftMarginTxt = new System.Windows.Forms.Label();
            this.labelMargins = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxMargins
            // 
            this.comboBoxMargins.FormattingEnabled = true;
            this.comboBoxMargins.Location = new System.Drawing.Point(12, 14);
            this.comboBoxMargins.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxMargins.Name = "comboBoxMargins";
            this.comboBoxMargins.Size = new System.Drawing.Size(478, 28);
            this.comboBoxMargins.TabIndex = 1;
            this.comboBoxMargins.SelectedIndexChanged += new System.EventHandler(this.comboBoxMargins_SelectedIndexChanged);
            // 
            // buttonSetMargins
            // 
            this.buttonSetMargins.Location = new System.Drawing.Point(12, 67);
            this.buttonSetMargins.Name = "buttonSetMargins";
            this.buttonSetMargins.Size = new System.Drawing.Size(99, 26);
            this.buttonSetMargins.TabIndex = 4;
            this.buttonSetMargins.Text = "SET";
            this.buttonSetMargins.UseVisualStyleBackColor = true;
            this.buttonSetMargins.Click += new System.EventHandler(this.buttonSetMargins_Click);
            // 
            // numericUpDownTop
            // 
            this.numericUpDownTop.DecimalPlaces = 1;
            this.numericUpDownTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownTop.Location = new System.Drawing.Point(118, 68);
            this.numericUpDownTop.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDownTop.Name = "numericUpDownTop";
            this.numericUpDownTop.Size = new System.Drawing.Size(107, 26);
            this.numericUpDownTop.TabIndex = 5;
            // 
            // numericUpDownLeft
            // 
            this.numericUpDownLeft.DecimalPlaces = 1;
            this.numericUpDownLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownLeft.Location = new System.Drawing.Point(12, 99);
            this.numericUpDownLeft.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDownLeft.Name = "numericUpDownLeft";
            this.numericUpDownLeft.Size = new System.Drawing.Size(99, 26);
            this.numericUpDownLeft.TabIndex = 6;
            // 
            // labelTopMargin
            // 
            this.labelTopMargin.Location = new System.Drawing.Point(231, 74);
            this.labelTopMargin.Name = "labelTopMargin";
            this.labelTopMargin.Size = new System.Drawing.Size(105, 20);
            this.labelTopMargin.TabIndex = 7;
            this.labelTopMargin.Text = "mm";
            this.labelTopMargin.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelLeftMargin
            // 
            this.labelLeftMargin.Location = new System.Drawing.Point(8, 128);
            this.labelLeftMargin.Name = "labelLeftMargin";
            this.labelLeftMargin.Size = new System.Drawing.Size(103, 20);
            this.labelLeftMargin.TabIndex = 8;
            this.labelLeftMargin.Text = "mm";
            this.labelLeftMargin.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelTopMarginTxt
            // 
            this.labelTopMarginTxt.AutoSize = true;
            this.labelTopMarginTxt.Location = new System.Drawing.Point(342, 74);
            this.labelTopMarginTxt.Name = "labelTopMarginTxt";
            this.labelTopMarginTxt.Size = new System.Drawing.Size(40, 20);
            this.labelTopMarginTxt.TabIndex = 9;
            this.labelTopMarginTxt.Text = "TOP";
            // 
            // labelLeftMarginTxt
            // 
            this.labelLeftMarginTxt.Location = new System.Drawing.Point(12, 152);
            this.labelLeftMarginTxt.Name = "labelLeftMarginTxt";
            this.labelLeftMarginTxt.Size = new System.Drawing.Size(99, 73);
            this.labelLeftMarginTxt.TabIndex = 10;
            this.labelLeftMarginTxt.Text = "LEFT";
            this.labelLeftMarginTxt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelMargins
            // 
            this.labelMargins.BackColor = System.Drawing.Color.White;
            this.labelMargins.Location = new System.Drawing.Point(118, 99);
            this.labelMargins.Name = "labelMargins";
            this.labelMargins.Size = new System.Drawing.Size(372, 385);
            this.labelMargins.TabIndex = 11;
            this.labelMargins.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurrentMargins
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 493);
            this.Controls.Add(this.labelMargins);
            this.Controls.Add(this.labelLeftMarginTxt);
            this.Controls.Add(this.labelTopMarginTxt);
            this.Controls.Add(this.labelLeftMargin);
            this.Controls.Add(this.labelTopMargin);
            this.Controls.Add(this.numericUpDownLeft);
            this.Controls.Add(this.numericUpDownTop);
            this.Controls.Add(this.buttonSetMargins);
            this.Controls.Add(this.comboBoxMargins);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CurrentMargins";
            this.Text = "CurrentMargins";
            this.Load += new System.EventHandler(this.CurrentMargins_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLeft)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void buttonSetMargins_Click(object sender, EventArgs e)
        {
            // Millimetres times 10 gives whole tenths of a millimetre, and the cast truncates
            // toward zero; for example, 5.5 mm becomes 55 before it is passed to mm10_to_inch2400.
            int leftMargin = (int)(Convert.ToDouble(numericUpDownLeft.Value) * 10);
            int topMargin = (int)(Convert.ToDouble(numericUpDownTop.Value) * 10);

            leftMargin = Module1.mm10_to_inch2400(leftMargin);
            topMargin = Module1.mm10_to_inch2400(topMargin);

            Globals.setPrinterMarginsDelegated(leftMargin, topMargin);
        }

        public void UpdateMargins(int leftMargin, int topMargin)
        {
            // Clearing the combo selection means no list entry appears selected while the values
            // passed in are shown.
            comboBoxMargins.SelectedIndex = -1;

            string foundMargins = labelMargins.Text = "";

            double leftMarginMm;
            double topMarginMm;

            foundMargins = Globals.LangRes[Module1.SelectedLanguage].GetString("MARGINS_SUITS_FOR") + "\n\n";

            int numFoundMargins = 0;
            // Entries are listed only when both edges equal the given values exactly. Local
            // matches come first, tagged [LOC], then server matches, tagged [SRV], so a set stored
            // in both lists appears twice.
            for (int i = 0; i < Globals.PrinterMarginsListLocal.size(); i++)
                if ((leftMargin == Globals.PrinterMarginsListLocal[i].LeftEdge) && (topMargin == Globals.PrinterMarginsListLocal[i].TopEdge))
                {
                    foundMargins += "\n" + " - " + Globals.PrinterMarginsListLocal[i].Name + " [LOC]";
                    numFoundMargins++;
                }

            for (int i = 0; i < Globals.PrinterMarginsListServer.size(); i++)
                if ((leftMargin == Globals.PrinterMarginsListServer[i].LeftEdge) && (topMargin == Globals.PrinterMarginsListServer[i].TopEdge))
                {
                    foundMargins += "\n" + " - " + Globals.PrinterMarginsListServer[i].Name + " [SRV]";
                    numFoundMargins++;
                }

            // With no match the header text is dropped as well, and the label stays blank.
            if (numFoundMargins > 0) labelMargins.Text = foundMargins;
            else labelMargins.Text = "";
            
            
            // Dividing tenths of a millimetre by 10 gives millimetres; for example, 123 becomes
            // 12.3.
            leftMarginMm = Convert.ToDouble(Module1.inch2400_to_mm10(leftMargin)) / 10;
            topMarginMm = Convert.ToDouble(Module1.inch2400_to_mm10(topMargin)) / 10;

            // The labels show the unclamped value, so they can read beyond ±100 mm while the spin
            // boxes stop at the limit.
            labelTopMargin.Text = ""+ topMarginMm + " mm";
            labelLeftMargin.Text = ""+ leftMarginMm + " mm";

            // Clamping to the spin box range is needed because setting NumericUpDown.Value outside
            // Minimum or Maximum throws ArgumentOutOfRangeException.
            if (topMarginMm > 100) topMarginMm = 100;
            else if (topMarginMm < -100) topMarginMm = -100;

            if (leftMarginMm > 100) leftMarginMm = 100;
            else if (leftMarginMm < -100) leftMarginMm = -100;

            
            decimal leftMarginDec = Convert.ToDecimal(leftMarginMm);
            

            numericUpDownLeft.Value = leftMarginDec;

            decimal topMarginDec = Convert.ToDecimal(topMarginMm);

            
            numericUpDownTop.Value = topMarginDec;
            
        }

        public void LanguageChanged()
        {
            // All captions come from the resource set of the currently selected language.
            labelLeftMarginTxt.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("LEFT_MARGIN_TXT_2LINE");
            labelTopMarginTxt.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("TOP_MARGIN_TXT");
            buttonSetMargins.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("SET_MARGIN_TXT");
            this.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MENU_MARGINS");
        }

        /// <summary>
        /// Items are added in the order local then server, so an index below the local list's size
        /// refers to a local entry.
        /// </summary>
        public void UpdateList()
        {
            comboBoxMargins.Items.Clear();

            

            

            for (int i = 0; i < Globals.PrinterMarginsListLocal.size(); i++)
            {
                string left = "";
                left += Convert.ToDouble(Module1.inch2400_to_mm10(Globals.PrinterMarginsListLocal[i].LeftEdge)) / 10;
                string top = "";
                top += Convert.ToDouble(Module1.inch2400_to_mm10(Globals.PrinterMarginsListLocal[i].TopEdge)) / 10;

                comboBoxMargins.Items.Add("[LOC]" + "  " + Globals.PrinterMarginsListLocal[i].Name + "  (" + left + "mm | " + top + "mm)");
            }

            for (int i = 0; i < Globals.PrinterMarginsListServer.size(); i++)
            {
                string left = "";
                left += Convert.ToDouble(Module1.inch2400_to_mm10(Globals.PrinterMarginsListServer[i].LeftEdge)) / 10;
                string top = "";
                top += Convert.ToDouble(Module1.inch2400_to_mm10(Globals.PrinterMarginsListServer[i].TopEdge)) / 10;

                comboBoxMargins.Items.Add("[SRV]" + "  " + Globals.PrinterMarginsListServer[i].Name + "  (" + left + "mm | " + top + "mm)");
            }

            Module1.needToUpdatePrinterMarginsForm = false;

        }

        private void CurrentMargins_Load(object sender, EventArgs e)
        {
            // The closing handler is attached when the form loads, not in InitializeComponent.
            this.FormClosing += CurrentMargins_FormClosing;
        }

        private void CurrentMargins_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is cancelled and turned into Hide; other close reasons,
            // such as application exit, still close the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        protected override void Dispose(bool bDisposing)
		{
			// Only the disposing path releases the designer's component container, and the finally
			// block ensures the base Dispose runs even if that release throws.
			if (bDisposing)
			{
                try
                {
                    if (this.components != null) components.Dispose();
                }
                finally
                {
                    base.Dispose(
                        true);
                }
			}
			else
                base.Dispose(
                    false);
		}
    }
}
