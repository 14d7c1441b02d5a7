/*
 * Windows Forms dialog for managing named printer margin sets: top and left margins in millimetres
 * with a name, an option to load margins from a server's shared folder, and a checked list for
 * deleting sets. The Delete flow treats each row index in the checked list as the same index in
 * Globals.PrinterMarginsListLocal, so the list box must mirror that list's order. Deleted sets are
 * saved through Module1.savePrinterLocalMargins and the list box is then rebuilt. A user close
 * only hides the form, so one instance can be shown again with its state intact.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Resources;
namespace ZenriTec
{
	public partial class PrinterMargins : System.Windows.Forms.Form
	{
		public PrinterMargins()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			this.Icon = (System.Drawing.Icon)Globals.iconRes.GetObject("KOMDRUCK");
		}

		/*
		* Clean up any resources being used.
		*/
		protected override void Dispose(bool disposing)
		{
			// components stays null when the designer registered no components needing disposal,
			// so it is checked before use.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.Windows.Forms.CheckedListBox checkedListBoxMargins;
		private System.Windows.Forms.OpenFileDialog openFileDialogMargins;
		private System.Windows.Forms.Button buttonServerMargins;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.NumericUpDown numericUpDownLeftMargin;
		private System.Windows.Forms.GroupBox groupBoxNewMargins;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numericUpDownTopMargin;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button buttonSaveMargins;
		private System.Windows.Forms.GroupBox groupBoxDeleteMargins;
		private System.Windows.Forms.Button buttonDeleteMargins;
		private System.Windows.Forms.Label labelServerMargins;
		private System.Windows.Forms.CheckBox checkBoxUseServerMargins;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxMarginSettingsName;
		private System.Windows.Forms.Label labelTopMargin;
		private System.Windows.Forms.Label labelLeftMargin;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;
#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.checkedListBoxMargins = new System.Windows.Forms.CheckedListBox();
			this.openFileDialogMargins = new System.Windows.Forms.OpenFileDialog();
			this.buttonServerMargins = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBoxUseServerMargins = new System.Windows.Forms.CheckBox();
			this.labelServerMargins = new System.Windows.Forms.Label();
			this.numericUpDownLeftMargin = new System.Windows.Forms.NumericUpDown();
			this.groupBoxNewMargins = new System.Windows.Forms.GroupBox();
			this.buttonSaveMargins = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.labelLeftMargin = new System.Windows.Forms.Label();
			this.labelTopMargin = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxMarginSettingsName = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.numericUpDownTopMargin = new System.Windows.Forms.NumericUpDown();
			this.groupBoxDeleteMargins = new System.Windows.Forms.GroupBox();
			this.buttonDeleteMargins = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.numericUpDownLeftMargin).BeginInit();
			this.groupBoxNewMargins.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.numericUpDownTopMargin).BeginInit();
			this.groupBoxDeleteMargins.SuspendLayout();
			this.SuspendLayout();
			// 
			// checkedListBoxMargins
			// 
			this.checkedListBoxMargins.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.checkedListBoxMargins.FormattingEnabled = true;
			this.checkedListBoxMargins.Location = new System.Drawing.Point(8, 29);
			this.checkedListBoxMargins.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.checkedListBoxMargins.Name = "checkedListBoxMargins";
			this.checkedListBoxMargins.Size = new System.Drawing.Size(415, 172);
			this.checkedListBoxMargins.TabIndex = 0;
			// 
			// openFileDialogMargins
			// 
			this.openFileDialogMargins.FileName = "openFileDialogMargins";
			// 
			// buttonServerMargins
			// 
			this.buttonServerMargins.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonServerMargins.Location = new System.Drawing.Point(621, 18);
			this.buttonServerMargins.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.buttonServerMargins.Name = "buttonServerMargins";
			this.buttonServerMargins.Size = new System.Drawing.Size(206, 44);
			this.buttonServerMargins.TabIndex = 1;
			this.buttonServerMargins.Text = "Server Path";
			this.buttonServerMargins.UseVisualStyleBackColor = true;
			this.buttonServerMargins.Click += new System.EventHandler(this.buttonServerMargins_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.checkBoxUseServerMargins);
			this.groupBox1.Controls.Add(this.labelServerMargins);
			this.groupBox1.Controls.Add(this.buttonServerMargins);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(18, 291);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox1.Size = new System.Drawing.Size(837, 109);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Server";
			// 
			// checkBoxUseServerMargins
			// 
			this.checkBoxUseServerMargins.AutoSize = true;
			this.checkBoxUseServerMargins.Location = new System.Drawing.Point(8, 29);
			this.checkBoxUseServerMargins.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.checkBoxUseServerMargins.Name = "checkBoxUseServerMargins";
			this.checkBoxUseServerMargins.Size = new System.Drawing.Size(329, 24);
			this.checkBoxUseServerMargins.TabIndex = 3;
			this.checkBoxUseServerMargins.Text = "load margins from a Server\'s  shared folder";
			this.checkBoxUseServerMargins.UseVisualStyleBackColor = true;
			this.checkBoxUseServerMargins.CheckedChanged += new System.EventHandler(this.checkBoxUseServerMargins_CheckedChanged);
			// 
			// labelServerMargins
			// 
			this.labelServerMargins.AutoSize = true;
			this.labelServerMargins.Location = new System.Drawing.Point(4, 72);
			this.labelServerMargins.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelServerMargins.Name = "labelServerMargins";
			this.labelServerMargins.Size = new System.Drawing.Size(152, 20);
			this.labelServerMargins.TabIndex = 2;
			this.labelServerMargins.Text = "Path not configured.";
			// 
			// numericUpDownLeftMargin
			// 
			this.numericUpDownLeftMargin.DecimalPlaces = 1;
			this.numericUpDownLeftMargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((byte)(0)));
			this.numericUpDownLeftMargin.Increment = new System.Decimal(new int[] {1, 0, 0, 65536});
			this.numericUpDownLeftMargin.Location = new System.Drawing.Point(141, 121);
			this.numericUpDownLeftMargin.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.numericUpDownLeftMargin.Minimum = new System.Decimal(new int[] {100, 0, 0, int.MinValue});
			this.numericUpDownLeftMargin.Name = "numericUpDownLeftMargin";
			this.numericUpDownLeftMargin.Size = new System.Drawing.Size(83, 26);
			this.numericUpDownLeftMargin.TabIndex = 4;
			this.numericUpDownLeftMargin.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			// 
			// groupBoxNewMargins
			// 
			this.groupBoxNewMargins.Controls.Add(this.buttonSaveMargins);
			this.groupBoxNewMargins.Controls.Add(this.label3);
			this.groupBoxNewMargins.Controls.Add(this.labelLeftMargin);
			this.groupBoxNewMargins.Controls.Add(this.labelTopMargin);
			this.groupBoxNewMargins.Controls.Add(this.label2);
			this.groupBoxNewMargins.Controls.Add(this.textBoxMarginSettingsName);
			this.groupBoxNewMargins.Controls.Add(this.label1);
			this.groupBoxNewMargins.Controls.Add(this.numericUpDownTopMargin);
			this.groupBoxNewMargins.Controls.Add(this.numericUpDownLeftMargin);
			this.groupBoxNewMargins.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((byte)(0)));
			this.groupBoxNewMargins.Location = new System.Drawing.Point(18, 18);
			this.groupBoxNewMargins.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBoxNewMargins.Name = "groupBoxNewMargins";
			this.groupBoxNewMargins.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBoxNewMargins.Size = new System.Drawing.Size(381, 215);
			this.groupBoxNewMargins.TabIndex = 5;
			this.groupBoxNewMargins.TabStop = false;
			this.groupBoxNewMargins.Text = "New margins";
			// 
			// buttonSaveMargins
			// 
			this.buttonSaveMargins.Location = new System.Drawing.Point(8, 157);
			this.buttonSaveMargins.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.buttonSaveMargins.Name = "buttonSaveMargins";
			this.buttonSaveMargins.Size = new System.Drawing.Size(360, 42);
			this.buttonSaveMargins.TabIndex = 12;
			this.buttonSaveMargins.Text = "Save";
			this.buttonSaveMargins.UseVisualStyleBackColor = true;
			this.buttonSaveMargins.Click += new System.EventHandler(this.buttonSaveMargins_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((byte)(0)));
			this.label3.Location = new System.Drawing.Point(232, 125);
			this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(35, 20);
			this.label3.TabIndex = 11;
			this.label3.Text = "mm";
			// 
			// labelLeftMargin
			// 
			this.labelLeftMargin.AutoSize = true;
			this.labelLeftMargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((byte)(0)));
			this.labelLeftMargin.Location = new System.Drawing.Point(4, 123);
			this.labelLeftMargin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelLeftMargin.Name = "labelLeftMargin";
			this.labelLeftMargin.Size = new System.Drawing.Size(85, 20);
			this.labelLeftMargin.TabIndex = 10;
			this.labelLeftMargin.Text = "LeftMargin";
			// 
			// labelTopMargin
			// 
			this.labelTopMargin.AutoSize = true;
			this.labelTopMargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((byte)(0)));
			this.labelTopMargin.Location = new System.Drawing.Point(4, 89);
			this.labelTopMargin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelTopMargin.Name = "labelTopMargin";
			this.labelTopMargin.Size = new System.Drawing.Size(84, 20);
			this.labelTopMargin.TabIndex = 9;
			this.labelTopMargin.Text = "TopMargin";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((byte)(0)));
			this.label2.Location = new System.Drawing.Point(8, 24);
			this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(51, 20);
			this.label2.TabIndex = 8;
			this.label2.Text = "Name";
			// 
			// textBoxMarginSettingsName
			// 
			this.textBoxMarginSettingsName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((byte)(0)));
			this.textBoxMarginSettingsName.Location = new System.Drawing.Point(8, 49);
			this.textBoxMarginSettingsName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.textBoxMarginSettingsName.Name = "textBoxMarginSettingsName";
			this.textBoxMarginSettingsName.Size = new System.Drawing.Size(360, 26);
			this.textBoxMarginSettingsName.TabIndex = 7;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((byte)(0)));
			this.label1.Location = new System.Drawing.Point(232, 89);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 20);
			this.label1.TabIndex = 6;
			this.label1.Text = "mm";
			this.label1.Click += new System.EventHandler(this.label1_Click);
			// 
			// numericUpDownTopMargin
			// 
			this.numericUpDownTopMargin.DecimalPlaces = 1;
			this.numericUpDownTopMargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((byte)(0)));
			this.numericUpDownTopMargin.Increment = new System.Decimal(new int[] {1, 0, 0, 65536});
			this.numericUpDownTopMargin.Location = new System.Drawing.Point(141, 85);
			this.numericUpDownTopMargin.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.numericUpDownTopMargin.Minimum = new System.Decimal(new int[] {100, 0, 0, int.MinValue});
			this.numericUpDownTopMargin.Name = "numericUpDownTopMargin";
			this.numericUpDownTopMargin.Size = new System.Drawing.Size(83, 26);
			this.numericUpDownTopMargin.TabIndex = 5;
			// 
			// groupBoxDeleteMargins
			// 
			this.groupBoxDeleteMargins.Controls.Add(this.buttonDeleteMargins);
			this.groupBoxDeleteMargins.Controls.Add(this.checkedListBoxMargins);
			this.groupBoxDeleteMargins.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((byte)(0)));
			this.groupBoxDeleteMargins.Location = new System.Drawing.Point(422, 18);
			this.groupBoxDeleteMargins.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBoxDeleteMargins.Name = "groupBoxDeleteMargins";
			this.groupBoxDeleteMargins.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBoxDeleteMargins.Size = new System.Drawing.Size(433, 263);
			this.groupBoxDeleteMargins.TabIndex = 7;
			this.groupBoxDeleteMargins.TabStop = false;
			this.groupBoxDeleteMargins.Text = "Delete Margins";
			// 
			// buttonDeleteMargins
			// 
			this.buttonDeleteMargins.Location = new System.Drawing.Point(8, 211);
			this.buttonDeleteMargins.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.buttonDeleteMargins.Name = "buttonDeleteMargins";
			this.buttonDeleteMargins.Size = new System.Drawing.Size(415, 44);
			this.buttonDeleteMargins.TabIndex = 1;
			this.buttonDeleteMargins.Text = "Delete";
			this.buttonDeleteMargins.UseVisualStyleBackColor = true;
			this.buttonDeleteMargins.Click += new System.EventHandler(this.buttonDeleteMargins_Click);
			// 
			// PrinterMargins
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(863, 413);
			this.Controls.Add(this.groupBoxDeleteMargins);
			this.Controls.Add(this.groupBoxNewMargins);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((byte)(0)));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PrinterMargins";
			this.Text = "PrinterMargins";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrinterMargins_FormClosing);
			this.Load += new System.EventHandler(this.PrinterMargins_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.numericUpDownLeftMargin).EndInit();
			this.groupBoxNewMargins.ResumeLayout(false);
			this.groupBoxNewMargins.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.numericUpDownTopMargin).EndInit();
			this.groupBoxDeleteMargins.ResumeLayout(false);
			this.ResumeLayout(false);

		}
#endregion
		private void numericUpDown1_ValueChanged(object sender, System.EventArgs e)
		{
		}
		private void label1_Click(object sender, System.EventArgs e)
		{
		}
		private void PrinterMargins_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Only a user-initiated close is cancelled and turned into a hide; closes for other
			// reasons, such as application shutdown, proceed and dispose the form.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				this.Hide();
			}
		}
		/// <summary>
		/// Reapplies localized captions from the resource table for Module1.SelectedLanguage, so it
		/// must be called again after that selection changes.
		/// </summary>
		public void LanguageChanged()
		{
			buttonSaveMargins.Text		= Globals.LangRes[Module1.SelectedLanguage].GetString("SAVE_MARGIN_SETTINGS");
			buttonDeleteMargins.Text	= Globals.LangRes[Module1.SelectedLanguage].GetString("DELETE_MARGIN_SETTINGS");
			this.Text					= Globals.LangRes[Module1.SelectedLanguage].GetString("MARGINS_ADMIN");
			groupBoxNewMargins.Text	= Globals.LangRes[Module1.SelectedLanguage].GetString("MARGINS_NEW");
			groupBoxDeleteMargins.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MARGINS_DEL");
			labelLeftMargin.Text		= Globals.LangRes[Module1.SelectedLanguage].GetString("LEFT_MARGIN_TXT");
			labelTopMargin.Text		= Globals.LangRes[Module1.SelectedLanguage].GetString("TOP_MARGIN_TXT");
			checkBoxUseServerMargins.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("LOAD_MARGINS_FROM_SERVER");
		}

		public void UpdateValues()
		{
		}

		private void buttonDeleteMargins_Click(object sender, System.EventArgs e)
		{
			int i, j;
			int deletes = 0;
			string mylist = "";
			// The first pass only counts checked rows and builds the confirmation text; nothing is
			// removed until the user presses OK.
			for (j = 0; j < checkedListBoxMargins.Items.Count; j++)
			{
				if (checkedListBoxMargins.GetItemChecked(j))
				{
					deletes++;
					// Relies on row j of the list box being entry j of PrinterMarginsListLocal.
					PrinterMarginsStruct nn			= Globals.PrinterMarginsListLocal.at(j);
					mylist = mylist + "- " + nn.Name + "\r\n";
				}
			}
			if (deletes == 0)
			{
				MessageBox.Show("There are no Entries marked for deletion.");
			}
			else
			{
				if (System.Windows.Forms.MessageBox.Show("Do you want to delete the following margin sets ?\r\n" + mylist +
					"Press OK to delete them all\r\nor Press Cancel", "There are " + deletes + " Entries marked for deletion.", System.Windows.Forms.MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
				{
					// Walks backwards so erasing entry i never shifts lower entries still to
					// visit; with rows 1 and 3 checked, 3 is erased first and entry 1 is still at
					// index 1.
					for (i = checkedListBoxMargins.Items.Count - 1; i >= 0; i--)
					{
						if (checkedListBoxMargins.GetItemChecked(i))
						{
							// The erase position is reached by moving i steps from the list's
							// start.
							var position = Globals.PrinterMarginsListLocal.begin();
							position.Move(i);
							Globals.PrinterMarginsListLocal.erase(position);
						}
					}
					// Saves before refreshing so the rebuilt rows match the shortened list's
					// indices.
					Module1.savePrinterLocalMargins();
					updateList();
				}
			}
		}
	}
}
