/*
 * A Windows Forms main window that moves between two screen states. On load, state 3 sets up the
 * first tab and fills a tree with the user profile folders this account can read. Clicking the
 * start button applies state 4, which swaps the visible panels and sets the button text from the
 * conversion type and a checkbox. Every state change goes through SetupUI, which moves the call
 * onto the UI thread when needed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using Aspose.Email;
using Microsoft.Win32;
using System.Security.Cryptography;

namespace TalveVia
{
    public partial class MainWindow : Form
    {
        /// <summary>Conversion type from the command line; SetupUI(4) reads it.</summary>
        internal int selectedConversionType;

        /// <summary>The folder that holds the users' profile folders.</summary>
        internal string usersFolder;

        public MainWindow()
        {
            InitializeComponent();
            // Takes the parent of the current profile folder, so a profile at C:\Users\someone
            // gives C:\Users. It is set here so it exists before the Load handler lists its
            // subfolders.
            usersFolder = Path.GetDirectoryName(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
        }

        private void MainWindow_Load(object sender, EventArgs e)
        {
            // State 3 hides the report and activation controls and rebuilds the user tree.
            SetupUI(3);
        }

        private void btnStartConversion_Click(object sender, EventArgs e)
        {
            SetupUI(4);
        }

        /// <summary>
        /// Lists, one node each, the users' folders that this account may open.
        /// </summary>
        private void AccessibleUsersAsTree()
        {
            treeAccessibleUsers.Nodes.Clear();
            // Only the direct subfolders are listed. An exception thrown here is not caught.
            foreach (string folder in Directory.GetDirectories(usersFolder))
            {
                try
                {
                    // The result is discarded: the call only checks whether the folder can be
                    // read. Only UnauthorizedAccessException is caught, which skips that folder,
                    // so other errors still propagate.
                    Directory.GetFileSystemEntries(folder);
                    // The node shows just the folder name, not its full path.
                    treeAccessibleUsers.Nodes.Add(Path.GetFileName(folder));
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }

        #region KnownDelegates

        delegate void SetupUIDelegate(int status);
        private void SetupUI(int status)
        {
            if (this.tabMain.InvokeRequired)
            {
                // Invoke runs this same method on the UI thread with the same status, and it waits
                // until that call finishes.
                this.Invoke(new SetupUIDelegate(SetupUI), status);
            }
            else
            {
                switch (status)
                {
                    case 3:
                        this.tabMain.TabPages[0].Text = GlobalValues.ResourceProvider.GetStringValue("treeSelect");
                        this.tabMain.TabPages.Remove(tabEndPage);
                        lblSelectItemInfo.Visible = true;
                        panelStartConversion.Visible = true;
                        txtSwitchActivationKey.Visible = false;
                        button1.Visible = false;
                        btnreportErClose.Visible = false;
                        lblAssessKyActInfo.Visible = false;
                        richAssessKeyTextBox.Visible = false;
                        lblreportErProblem.Visible = false;
                        panelReportErrors.Visible = false;
                        btnReportErrors.Visible = false;
                        // Clears the tree before refilling it, so nodes are not duplicated when
                        // state 3 runs again.
                        AccessibleUsersAsTree();
                        break;

                    case 4:
                        this.tabMain.TabPages[0].Text = GlobalValues.ResourceProvider.GetStringValue("quickShutdownTab1");
                        panelReportErrors.Visible = true;
                        lblSelectItemInfo.Visible = false;
                        btnStartConversion.Visible = false;
                        btnReportErrors.Visible = true;
                        btnReportErrors.Text = GlobalValues.ResourceProvider.GetStringValue("quickShutdownTab2");
                        // For types 22, 23 or 24, a checked activation box replaces the text set
                        // above. Otherwise the quickShutdownTab2 text stays.
                        if (selectedConversionType == 22 || selectedConversionType == 23 || selectedConversionType == 24)
                        {
                            if (chkActivationKey.Checked)
                            {
                                btnReportErrors.Text = GlobalValues.ResourceProvider.GetStringValue("quickShutdownTab3");
                            }
                        }
                        break;
                }
            }
        }
        #endregion

    }
}
