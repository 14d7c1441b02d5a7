/*
 * Fills an about box with fixed build details, a manufacturer address and support contacts, and
 * shows a single logo button. All of this is set in Load, which runs before the first display. A
 * user close only hides the form, so Load does not run again for the same instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenriTec
{
    public partial class About_Toolbox : Form
    {
        public About_Toolbox()
        {
            InitializeComponent();
            Icon = (Icon)Globals.iconRes.GetObject("ZENDANEX");
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void About_Toolbox_Load(object sender, EventArgs e)
        {
            this.FormClosing += About_Toolbox_FormClosing;
            // The fixed build details are appended to the designer captions. Because Load runs
            // once per instance, the text is not appended twice.
            labelBuildDate.Text += "   250709_1644";
            labelCommitHash.Text += "   137657d844e71e575ba66d7ce05f41ed741a5838";
            labelRevision.Text += "   221";

            // All three logo buttons are hidden first, then the one selected for this build is
            // shown again below.
            buttonWELMETO.Visible = false;
            buttonZENDANEX.Visible = false;
            buttonNORRIFEN.Visible = false;

            this.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MENU_ABOUT_TOOLBOX");

            groupBoxMFG.Text = "ZENDANEX AG";
            labelAdr.Text = "Musterweg 1\r\n12345 Musterstadt\r\nGermany";
            linkLabelSupport.Text = "service@printer-vendor.example";
            labelSupportTel.Text = "+49  1234 56789 000";

            buttonZENDANEX.Visible = true;
        }

        private void linkLabelSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabelSupport.LinkVisited = true;
            try
            {
                // Passes the link text as a mailto target to the shell, which opens the default
                // mail program.
                System.Diagnostics.Process.Start("mailto:" + linkLabelSupport.Text);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // Mono's shell execute opens no links: the desktop's opener takes it there.
                System.Diagnostics.Process.Start("xdg-open", "mailto:" + linkLabelSupport.Text);
            }
        }

        private void About_Toolbox_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user closes are turned into a hide; other close reasons still close the form.
            if(e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
