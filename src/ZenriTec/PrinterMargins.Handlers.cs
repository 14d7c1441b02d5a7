/*
 * Handles margin sets. PrinterMargins saves a named set from its two fields into the local list,
 * stores it through Module1, redraws the list and points server margins at the folder of a chosen
 * file. CurrentMargins fills its fields from the set picked in a combo box. Sets are kept in
 * 1/2400 inch but entered and shown in millimetres, passing through tenths of a millimetre both
 * ways.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ZenriTec
{
    public partial class PrinterMargins : Form
    {
        private void PrinterMargins_Load(object sender, EventArgs e)
        {
            // An empty folder leaves the label's designer text in place.
            if (Module1.getServerMarginsFolder() != "")
                labelServerMargins.Text = Module1.getServerMarginsFolder();
            checkBoxUseServerMargins.Checked = Module1.getUseServerMargins();
            updateList();
        }

        private void buttonSaveMargins_Click(object sender, EventArgs e)
        {
            if (textBoxMarginSettingsName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter a name for the margin set.");
                return;
            }
            PrinterMarginsStruct margins;
            margins.Name = textBoxMarginSettingsName.Text;
            // The cast truncates: 5.25 mm becomes 52.5 and then 52 tenths before the inch
            // conversion.
            margins.LeftEdge = Module1.mm10_to_inch2400((int)(Convert.ToDouble(numericUpDownLeftMargin.Value) * 10));
            margins.TopEdge = Module1.mm10_to_inch2400((int)(Convert.ToDouble(numericUpDownTopMargin.Value) * 10));
            // Appended with no check for an existing name, so two sets may share one.
            Globals.PrinterMarginsListLocal.push_back(margins);
            Module1.savePrinterLocalMargins();
            updateList();
        }

        private void buttonServerMargins_Click(object sender, EventArgs e)
        {
            openFileDialogMargins.FileName = Module1.PrinterMarginsFileName;
            if (openFileDialogMargins.ShowDialog() != DialogResult.OK)
                return;
            // Only the folder of the chosen file is kept.
            labelServerMargins.Text = Path.GetDirectoryName(openFileDialogMargins.FileName);
            Module1.setServerMargins(labelServerMargins.Text, checkBoxUseServerMargins.Checked);
        }

        private void checkBoxUseServerMargins_CheckedChanged(object sender, EventArgs e)
        {
            Module1.setServerMargins(Module1.getServerMarginsFolder(), checkBoxUseServerMargins.Checked);
        }

        private void updateList()
        {
            checkedListBoxMargins.Items.Clear();
            for (int i = 0; i < Globals.PrinterMarginsListLocal.size(); i++)
            {
                string left = "";
                // Tenths are divided by ten as a double, so 52 shows as 5.2, formatted by the
                // current culture.
                left += Convert.ToDouble(Module1.inch2400_to_mm10(Globals.PrinterMarginsListLocal[i].LeftEdge)) / 10;
                string top = "";
                top += Convert.ToDouble(Module1.inch2400_to_mm10(Globals.PrinterMarginsListLocal[i].TopEdge)) / 10;

                checkedListBoxMargins.Items.Add(Globals.PrinterMarginsListLocal[i].Name + "  (" + left + "mm | " + top + "mm)");
            }
        }
    }

    public partial class CurrentMargins : Form
    {
        private void comboBoxMargins_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = comboBoxMargins.SelectedIndex;
            if (i < 0)
                return;
            PrinterMarginsStruct margins;
            // Local sets come first, then server sets: with 3 local sets, index 4 is the second
            // server set.
            if (i < Globals.PrinterMarginsListLocal.size())
                margins = Globals.PrinterMarginsListLocal[i];
            else
                margins = Globals.PrinterMarginsListServer[i - Globals.PrinterMarginsListLocal.size()];

            numericUpDownLeft.Value = Convert.ToDecimal(Module1.inch2400_to_mm10(margins.LeftEdge)) / 10;
            numericUpDownTop.Value = Convert.ToDecimal(Module1.inch2400_to_mm10(margins.TopEdge)) / 10;
        }
    }
}
