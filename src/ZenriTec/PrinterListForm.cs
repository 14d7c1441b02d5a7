/*
 * Lets the user search one kind of connection and pick a printer, leaving search, list text and
 * choice to three abstract methods of a subclass. A search lists PrinterText for indexes 0 to
 * count-1, so a list position equals the index later passed to SelectPrinter. The window hides
 * instead of closing, so one instance can be shown again, and its texts stay keys until
 * LanguageChanged translates them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenriTec
{
    /// <summary>
    /// The printers of one connection found by a search (NetPrinterForm, UsbPrinterForm); the one
    /// selected becomes the active printer.
    /// </summary>
    public abstract class PrinterListForm : Form
    {
        protected ListBox listBoxPrinters;
        protected Button buttonSearch;
        protected Button buttonSelect;
        private readonly string titleKey;

        protected PrinterListForm(string titleKey)
        {
            this.titleKey = titleKey;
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
            // PrinterListForm
            // 
            this.ClientSize = new System.Drawing.Size(384, 220);
            this.Controls.Add(this.listBoxPrinters);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.buttonSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = titleKey;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrinterListForm_FormClosing);
            this.ResumeLayout(false);
        }

        /// <summary>Searches the connection's printers and returns the count found.</summary>
        protected abstract int SearchPrinters();

        /// <summary>The list text of found printer i.</summary>
        protected abstract string PrinterText(int i);

        /// <summary>Makes found printer i the active printer; false if it cannot be chosen.</summary>
        protected abstract bool SelectPrinter(int i);

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Cleared first, so old entries never mix with the new indexes; a count of 0 or less
            // leaves the list empty.
            listBoxPrinters.Items.Clear();
            int count = SearchPrinters();
            for (int i = 0; i < count; i++)
                listBoxPrinters.Items.Add(PrinterText(i));
            this.Cursor = Cursors.Default;
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // Also reached by double-click; with no selection or a refused choice the window stays
            // open.
            if (listBoxPrinters.SelectedIndex < 0 || !SelectPrinter(listBoxPrinters.SelectedIndex))
                return;
            this.Hide();
        }

        public void LanguageChanged()
        {
            this.Text = Globals.LangRes[Module1.SelectedLanguage].GetString(titleKey);
            buttonSearch.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("SEARCH_TXT");
            buttonSelect.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("SELECT_TXT");
        }

        private void PrinterListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user becomes a hide; other reasons, such as application
            // shutdown, close the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
