namespace ZenriTec
{
    partial class About_Toolbox
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Releases the unmanaged resources used by the Control and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About_Toolbox));
            this.buttonWELMETO = new System.Windows.Forms.Button();
            this.labelAdr = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelSupportTel = new System.Windows.Forms.Label();
            this.linkLabelSupport = new System.Windows.Forms.LinkLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelCommitHash = new System.Windows.Forms.Label();
            this.labelRevision = new System.Windows.Forms.Label();
            this.labelBuildDate = new System.Windows.Forms.Label();
            this.groupBoxMFG = new System.Windows.Forms.GroupBox();
            this.buttonZENDANEX = new System.Windows.Forms.Button();
            this.buttonNORRIFEN = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxMFG.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonWELMETO
            // 
            this.buttonWELMETO.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonWELMETO.BackgroundImage")));
            this.buttonWELMETO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonWELMETO.Location = new System.Drawing.Point(12, 12);
            this.buttonWELMETO.Name = "buttonWELMETO";
            this.buttonWELMETO.Size = new System.Drawing.Size(624, 98);
            this.buttonWELMETO.TabIndex = 2;
            this.buttonWELMETO.UseVisualStyleBackColor = true;
            // 
            // labelAdr
            // 
            this.labelAdr.AutoSize = true;
            this.labelAdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAdr.Location = new System.Drawing.Point(20, 35);
            this.labelAdr.Name = "labelAdr";
            this.labelAdr.Size = new System.Drawing.Size(164, 60);
            this.labelAdr.TabIndex = 3;
            this.labelAdr.Text = "Strasse Hausnummer\r\nPLZ Ort\r\nLAND\r\n";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelSupportTel);
            this.groupBox1.Controls.Add(this.linkLabelSupport);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(378, 235);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(258, 113);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Support";
            // 
            // labelSupportTel
            // 
            this.labelSupportTel.AutoSize = true;
            this.labelSupportTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSupportTel.Location = new System.Drawing.Point(21, 35);
            this.labelSupportTel.Name = "labelSupportTel";
            this.labelSupportTel.Size = new System.Drawing.Size(159, 20);
            this.labelSupportTel.TabIndex = 1;
            this.labelSupportTel.Text = "+49  1234  5678 - 90 ";
            this.labelSupportTel.Click += new System.EventHandler(this.label2_Click);
            // 
            // linkLabelSupport
            // 
            this.linkLabelSupport.AutoSize = true;
            this.linkLabelSupport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelSupport.Location = new System.Drawing.Point(21, 75);
            this.linkLabelSupport.Name = "linkLabelSupport";
            this.linkLabelSupport.Size = new System.Drawing.Size(140, 20);
            this.linkLabelSupport.TabIndex = 0;
            this.linkLabelSupport.TabStop = true;
            this.linkLabelSupport.Text = "support@mfg.example";
            this.linkLabelSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSupport_LinkClicked);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelCommitHash);
            this.groupBox2.Controls.Add(this.labelRevision);
            this.groupBox2.Controls.Add(this.labelBuildDate);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(12, 128);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(624, 101);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Toolbox Version";
            // 
            // labelCommitHash
            // 
            this.labelCommitHash.AutoSize = true;
            this.labelCommitHash.Location = new System.Drawing.Point(17, 62);
            this.labelCommitHash.Name = "labelCommitHash";
            this.labelCommitHash.Size = new System.Drawing.Size(109, 20);
            this.labelCommitHash.TabIndex = 2;
            this.labelCommitHash.Text = "Commit Hash:";
            // 
            // labelRevision
            // 
            this.labelRevision.AutoSize = true;
            this.labelRevision.Location = new System.Drawing.Point(249, 32);
            this.labelRevision.Name = "labelRevision";
            this.labelRevision.Size = new System.Drawing.Size(45, 20);
            this.labelRevision.TabIndex = 1;
            this.labelRevision.Text = "Rev.:";
            // 
            // labelBuildDate
            // 
            this.labelBuildDate.AutoSize = true;
            this.labelBuildDate.Location = new System.Drawing.Point(17, 32);
            this.labelBuildDate.Name = "labelBuildDate";
            this.labelBuildDate.Size = new System.Drawing.Size(87, 20);
            this.labelBuildDate.TabIndex = 0;
            this.labelBuildDate.Text = "Build Date:";
            // 
            // groupBoxMFG
            // 
            this.groupBoxMFG.Controls.Add(this.labelAdr);
            this.groupBoxMFG.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxMFG.Location = new System.Drawing.Point(12, 235);
            this.groupBoxMFG.Name = "groupBoxMFG";
            this.groupBoxMFG.Size = new System.Drawing.Size(336, 113);
            this.groupBoxMFG.TabIndex = 6;
            this.groupBoxMFG.TabStop = false;
            this.groupBoxMFG.Text = "Manufacturer Name";
            // 
            // buttonZENDANEX
            // 
            this.buttonZENDANEX.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonZENDANEX.BackgroundImage")));
            this.buttonZENDANEX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonZENDANEX.Location = new System.Drawing.Point(52, 12);
            this.buttonZENDANEX.Name = "buttonZENDANEX";
            this.buttonZENDANEX.Size = new System.Drawing.Size(555, 102);
            this.buttonZENDANEX.TabIndex = 7;
            this.buttonZENDANEX.UseVisualStyleBackColor = true;
            // 
            // buttonNORRIFEN
            // 
            this.buttonNORRIFEN.BackColor = System.Drawing.Color.White;
            this.buttonNORRIFEN.Image = ((System.Drawing.Image)(resources.GetObject("buttonNORRIFEN.Image")));
            this.buttonNORRIFEN.Location = new System.Drawing.Point(12, 22);
            this.buttonNORRIFEN.Name = "buttonNORRIFEN";
            this.buttonNORRIFEN.Size = new System.Drawing.Size(624, 83);
            this.buttonNORRIFEN.TabIndex = 8;
            this.buttonNORRIFEN.UseVisualStyleBackColor = false;
            // 
            // About_Toolbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 360);
            this.Controls.Add(this.buttonNORRIFEN);
            this.Controls.Add(this.buttonZENDANEX);
            this.Controls.Add(this.groupBoxMFG);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonWELMETO);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About_Toolbox";
            this.Text = "About Toolbox";
            this.Load += new System.EventHandler(this.About_Toolbox_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxMFG.ResumeLayout(false);
            this.groupBoxMFG.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonWELMETO;
        private System.Windows.Forms.Label labelAdr;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelSupportTel;
        private System.Windows.Forms.LinkLabel linkLabelSupport;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBoxMFG;
        private System.Windows.Forms.Label labelCommitHash;
        private System.Windows.Forms.Label labelRevision;
        private System.Windows.Forms.Label labelBuildDate;
        private System.Windows.Forms.Button buttonZENDANEX;
        private System.Windows.Forms.Button buttonNORRIFEN;
    }
}
