using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenriTec
{
    /// <summary>The network printers found by a search; the one selected becomes the active printer.</summary>
    public partial class NetPrinterForm : Form
    {
        private ListBox listBoxPrinters;
        private Button buttonSearch;
        private Button buttonSelect;

        public NetPrinterForm()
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
            // NetPrinterForm
            // 
            this.ClientSize = new System.Drawing.Size(384, 220);
            this.Controls.Add(this.listBoxPrinters);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.buttonSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NetPrinterForm";
            this.Text = "NET_PRINTERS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NetPrinterForm_FormClosing);
            this.ResumeLayout(false);
        }

        private unsafe void buttonSearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            listBoxPrinters.Items.Clear();
            int count = Module1.REST_NET_SearchPrinters();
            for (int i = 0; i < count; i++)
                listBoxPrinters.Items.Add(new string(Module1.REST_NET_getPrinterName(i)) + "  (" + new string(Module1.REST_NET_getPrinterIP(i)) + ")");
            this.Cursor = Cursors.Default;
        }

        private unsafe void buttonSelect_Click(object sender, EventArgs e)
        {
            if (listBoxPrinters.SelectedIndex < 0 || Module1.REST_NET_setActivePrinterNum(listBoxPrinters.SelectedIndex) == 0)
                return;
            Globals.netPrinterIPChanged(Module1.REST_NET_getCurrentPrinterIP());
            this.Hide();
        }

        public void LanguageChanged()
        {
            this.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("NET_PRINTERS");
            buttonSearch.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("SEARCH_TXT");
            buttonSelect.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("SELECT_TXT");
        }

        private void NetPrinterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
