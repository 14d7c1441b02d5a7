/*
 * Switches Form1's language through its four language menu items and checks that menu, combo box
 * and label texts come from the Globals.LangRes table at the selected index, that each top menu
 * still fits the window in every language, and that About Toolbox opens with its title and support
 * address. Each test builds its own main form and reaches controls by field name through
 * ToolboxUnderTest.Field.
 */
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Xunit;
using ZenriTec;

public class LanguageAndAboutTests
{
    [Fact]
    public void EachLanguageChangesTheMenuTextsToItsTable()
    {
        using (Form1 form = ToolboxUnderTest.CreateMainForm())
        {
            // The order matches the LangRes indices: clicking items[l] must select table l.
            string[] items = { "ToolStripMenuItemLANG_EN", "ToolStripMenuItemLANG_DE", "ToolStripMenuItemLANG_FR", "ToolStripMenuItemLANG_ES" };
            // Runs from 3 down to 0, so each click changes the language and the shared
            // Module1.SelectedLanguage ends at 0 for later tests.
            for (int l = 3; l >= 0; l--)
            {
                ToolboxUnderTest.Field<ToolStripMenuItem>(form, items[l]).PerformClick();
                ResourceManager table = Globals.LangRes[l];
                Assert.Equal(l, Module1.SelectedLanguage);
                Assert.True(ToolboxUnderTest.Field<ToolStripMenuItem>(form, items[l]).Checked);
                Assert.Equal(table.GetString("MENU_CONNECTION"), ToolboxUnderTest.Field<ToolStripMenuItem>(form, "ToolStripMenuItem_Connection").Text);
                Assert.Equal(table.GetString("MENU_SERVICE"), ToolboxUnderTest.Field<ToolStripMenuItem>(form, "ToolStripMenuItem_Service").Text);
                Assert.Equal(table.GetString("SOURCE_TRAY_FRONT_MANUAL"), ToolboxUnderTest.Field<ToolStripMenuItem>(form, "ToolStripMenuItemSOURCE_TRAY_FRONT_MANUAL").Text);
                // Entry 3 of the PPS combo box is the HIGH level's text.
                Assert.Equal(table.GetString("USER_DEFINED_PPS_LEVEL_HIGH"), ToolboxUnderTest.Field<ToolStripComboBox>(form, "toolStripComboBox_USER_DEFINED_PPS_LEVEL").Items[3]);
                Assert.Equal(table.GetString("WASTE_INK"), ToolboxUnderTest.Field<Label>(form, "labelServiceTank").Text);
            }
            // Tables 0 and 1 must differ, otherwise the equality checks above could pass without
            // any text changing.
            Assert.NotEqual(Globals.LangRes[0].GetString("MENU_CONNECTION"), Globals.LangRes[1].GetString("MENU_CONNECTION"));
        }
    }

    [Fact]
    public void EveryTopMenuFitsTheWindowInEachLanguage()
    {
        using (Form1 form = ToolboxUnderTest.CreateMainForm())
        {
            // Shown so the menu strip is laid out at the window's real size.
            form.Show();
            MenuStrip menu = ToolboxUnderTest.Field<MenuStrip>(form, "menuStrip1");
            foreach (string item in new[] { "ToolStripMenuItemLANG_EN", "ToolStripMenuItemLANG_DE", "ToolStripMenuItemLANG_FR", "ToolStripMenuItemLANG_ES" })
            {
                ToolboxUnderTest.Field<ToolStripMenuItem>(form, item).PerformClick();
                // Lays the strip out again after its texts changed, before bounds are read.
                menu.PerformLayout();
                foreach (ToolStripItem top in menu.Items)
                {
                    // Main placement means the item was not moved into the overflow.
                    Assert.Equal(ToolStripItemPlacement.Main, top.Placement);
                    Assert.True(top.Bounds.Right <= menu.ClientSize.Width, top.Text);
                }
            }
            // Ends on English, so later tests start from table 0.
            ToolboxUnderTest.Field<ToolStripMenuItem>(form, "ToolStripMenuItemLANG_EN").PerformClick();
        }
    }

    [Fact]
    public void AboutToolboxOpensWithItsTexts()
    {
        using (Form1 form = ToolboxUnderTest.CreateMainForm())
        {
            ToolboxUnderTest.Field<ToolStripMenuItem>(form, "ToolStripMenuItem_About").PerformClick();
            About_Toolbox about = ToolboxUnderTest.Field<About_Toolbox>(form, "mAbout");
            Assert.True(about.Visible);
            Assert.Equal(Globals.LangRes[Module1.SelectedLanguage].GetString("MENU_ABOUT_TOOLBOX"), about.Text);
            Assert.Equal("service@printer-vendor.example", ToolboxUnderTest.Field<LinkLabel>(about, "linkLabelSupport").Text);
            about.Close();
            Assert.False(about.Visible);
        }
    }
}
