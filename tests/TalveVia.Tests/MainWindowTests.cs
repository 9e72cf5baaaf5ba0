/*
 * Tests MainWindow by reflection, reading its private controls and calling its private Decrypt and
 * SetupUI methods on real window instances. Decrypt is checked alone, on marker-led Base64 and on
 * marker sequences that get replaced. The other tests show the window and check which tab caption
 * and which controls are visible, first for the selection step after Load and then for the final
 * step after the start button is clicked.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace TalveVia.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Looks up a non-public instance field by name, so each name passed in must match a
        /// designer field exactly; a wrong name makes GetField return null and the call throw.
        /// </summary>
        private static T Field<T>(MainWindow window, string name)
        {
            return (T)typeof(MainWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
        }

        private static string Decrypt(string text)
        {
            // The result is read back from args[0], which reflection updates only for a ref or out
            // parameter; each call builds and disposes its own window.
            object[] args = { text };
            using (MainWindow window = new MainWindow())
            {
                typeof(MainWindow).GetMethod("Decrypt", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, args);
            }
            return (string)args[0];
        }

        [Fact]
        public void DecryptDecodesBase64AfterItsMarkerAndLeavesOtherTextAlone()
        {
            string marker = StringTable.Get(37026);
            // The expected output drops both the marker and the trailing "xy".
            Assert.Equal("Grüße", Decrypt(marker + Convert.ToBase64String(Encoding.UTF8.GetBytes("Grüße")) + "xy"));
            // Text after the marker that is not valid Base64 comes back unchanged, marker
            // included.
            Assert.Equal(marker + "not base64!xy", Decrypt(marker + "not base64!xy"));
            Assert.Equal("plain text", Decrypt("plain text"));
        }

        [Fact]
        public void DecryptPicksItsReplacementTableByItsMarkers()
        {
            string first = StringTable.Get(37047) + StringTable.Get(37068) + StringTable.Get(37071);
            // Only the full sequence 37068 then 37071 after 37047 is replaced, by 37080.
            Assert.Equal(StringTable.Get(37047) + StringTable.Get(37080), Decrypt(first));
            string secondMarkerOnly = StringTable.Get(37047) + StringTable.Get(37071);
            Assert.Equal(secondMarkerOnly, Decrypt(secondMarkerOnly));
            Assert.Equal("x" + StringTable.Get(32479) + StringTable.Get(38224), Decrypt("x" + StringTable.Get(32479) + StringTable.Get(38227)));
            string otherMarkerAtStart = StringTable.Get(32479) + StringTable.Get(38227);
            // Without the leading "x", the same pair stays as it is.
            Assert.Equal(otherMarkerAtStart, Decrypt(otherMarkerAtStart));
        }

        [Fact]
        public void LoadOpensTheSelectionStepListingTheUsersFolders()
        {
            // A random folder name keeps test runs apart.
            string users = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(users, "anna"));
            Directory.CreateDirectory(Path.Combine(users, "ben"));
            // A file beside the two folders must not show in the tree, so only directories are
            // listed.
            File.WriteAllText(Path.Combine(users, "notes.txt"), "");
            try
            {
                using (MainWindow window = new MainWindow())
                {
                    // Set before Show, because Show raises Load and MainWindow_Load runs then.
                    window.usersFolder = users;
                    window.Show();
                    TabControl tabs = Field<TabControl>(window, "tabMain");
                    // The End page is gone, leaving the Select page alone.
                    Assert.Equal(Field<TabPage>(window, "tabSelectPage"), Assert.Single(tabs.TabPages.Cast<TabPage>()));
                    Assert.Equal("Select items", tabs.TabPages[0].Text);
                    Assert.True(Field<Label>(window, "lblSelectItemInfo").Visible);
                    Assert.True(Field<Panel>(window, "panelStartConversion").Visible);
                    foreach (string hidden in new[] { "txtSwitchActivationKey", "button1", "btnreportErClose", "lblAssessKyActInfo", "richAssessKeyTextBox", "lblreportErProblem", "panelReportErrors", "btnReportErrors" })
                    {
                        Assert.False(Field<Control>(window, hidden).Visible, hidden);
                    }
                    // A second pass lists the users afresh instead of adding them again.
                    typeof(MainWindow).GetMethod("SetupUI", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { 3 });
                    TreeView tree = Field<TreeView>(window, "treeAccessibleUsers");
                    // Sorted before comparing, since only the set of names is asserted, not their
                    // order; a duplicate listing would fail the count.
                    Assert.Equal(new[] { "anna", "ben" }, tree.Nodes.Cast<TreeNode>().Select(node => node.Text).OrderBy(text => text));
                }
            }
            finally
            {
                // Recursive delete runs even when an assertion fails.
                Directory.Delete(users, true);
            }
        }

        /// <summary>
        /// Only type 22 with the key box ticked gets the longer caption.
        /// </summary>
        [Theory]
        [InlineData(22, true, "Report errors and activate the key")]
        [InlineData(5, true, "Report errors")]
        [InlineData(23, false, "Report errors")]
        public void StartConversionShowsTheFinalStep(int conversionType, bool activationKey, string caption)
        {
            using (MainWindow window = new MainWindow())
            {
                window.selectedConversionType = conversionType;
                window.Show();
                Field<CheckBox>(window, "chkActivationKey").Checked = activationKey;
                Field<Button>(window, "btnStartConversion").PerformClick();
                // The single remaining tab is relabelled rather than swapped for another page.
                Assert.Equal("Final step", Field<TabControl>(window, "tabMain").TabPages[0].Text);
                Assert.Equal(caption, Field<Button>(window, "btnReportErrors").Text);
                Assert.True(Field<Panel>(window, "panelReportErrors").Visible);
                Assert.True(Field<Button>(window, "btnReportErrors").Visible);
                Assert.False(Field<Button>(window, "btnStartConversion").Visible);
                Assert.False(Field<Label>(window, "lblSelectItemInfo").Visible);
            }
        }
    }
}
