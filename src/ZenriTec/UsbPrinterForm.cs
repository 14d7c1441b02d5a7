using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenriTec
{
    /// <summary>The USB printers found by a search; the one selected becomes the active printer.</summary>
    public partial class UsbPrinterForm : Form
    {
        private ListBox listBoxPrinters;
        private Button buttonSearch;
        private Button buttonSelect;

        public UsbPrinterForm()
        {
            InitializeComponent();

            this.Icon = (Icon)Globals.iconRes.GetObject("KOMDRUCK");
        }

        private void InitializeComponent()
        {
            this.listBoxPrinters = new System.Windows.Forms.ListBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBoxPrinters
            // 
            this.listBoxPrinters.Location = new System.Drawing.Point(12, 12);
            this.listBoxPrinters.Name = "listBoxPrinters";
            this.listBoxPrinters.Size = new System.Drawing.Size(360, 160);
            this.listBoxPrinters.TabIndex = 0;
            this.listBoxPrinters.DoubleClick += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(12, 182);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(110, 26);
            this.buttonSearch.TabIndex = 1;
            this.buttonSearch.Text = "SEARCH";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // buttonSelect
            // 
            this.buttonSelect.Location = new System.Drawing.Point(262, 182);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(110, 26);
            this.buttonSelect.TabIndex = 2;
            this.buttonSelect.Text = "SELECT";
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // UsbPrinterForm
            // 
            this.ClientSize = new System.Drawing.Size(384, 220);
            this.Controls.Add(this.listBoxPrinters);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.buttonSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UsbPrinterForm";
            this.Text = "USB_PRINTERS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UsbPrinterForm_FormClosing);
            this.ResumeLayout(false);
        }

        private unsafe void buttonSearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            listBoxPrinters.Items.Clear();
            int count = Module1.REST_USB_SearchPrinters();
            for (int i = 0; i < count; i++)
                listBoxPrinters.Items.Add(new string(Module1.getPrinterName(i)));
            this.Cursor = Cursors.Default;
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            if (listBoxPrinters.SelectedIndex < 0)
                return;
            Globals.usbPrinterNumChanged(listBoxPrinters.SelectedIndex);
            this.Hide();
        }

        public void LanguageChanged()
        {
            this.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("USB_PRINTERS");
            buttonSearch.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("SEARCH_TXT");
            buttonSelect.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("SELECT_TXT");
        }

        private void UsbPrinterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
