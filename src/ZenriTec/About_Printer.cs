/*
 * Shows caller-supplied printer information in a read-only rich text box that the user can save as
 * an RTF file. ShowPrinterInfo sets the localized title and button text, fills the box, then shows
 * and activates the window. A user close only hides the form, so the same instance can be filled
 * and shown again.
 */
using System;
using System.Windows.Forms;

namespace ZenriTec
{
    public partial class About_Printer : Form
    {
        public About_Printer()
        {
            InitializeComponent();
            Icon = (System.Drawing.Icon)Globals.iconRes.GetObject("ZENDANEX");
        }

        internal void ShowPrinterInfo(string info)
        {
            // TrimEnd drops trailing dots from the menu caption, so "About printer..." becomes
            // "About printer".
            Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MENU_ABOUT_PRINTER").TrimEnd('.');
            buttonSave.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("ABOUT_PRINTER_SAVE");
            richTextBox1.Text = info;
            Show();
            Activate();
        }

        private void About_Printer_Load(object sender, EventArgs e)
        {
            this.FormClosing += About_Printer_FormClosing;
        }

        private void About_Printer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user closes are turned into a hide; shutdown or owner closes still close the
            // form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            saveFileDialogAbout.Filter = "Rich Text Format (*.rtf)|*.rtf";
            saveFileDialogAbout.FilterIndex = 1;
            saveFileDialogAbout.FileName = "About.rtf";
            saveFileDialogAbout.RestoreDirectory = true;

            if (DialogResult.OK == saveFileDialogAbout.ShowDialog())
            {
                richTextBox1.SaveFile(saveFileDialogAbout.FileName);
            }
        }
    }
}
