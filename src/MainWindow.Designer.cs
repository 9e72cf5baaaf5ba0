namespace TalveVia
{
    partial class MainWindow
    {
        private void InitializeComponent()
        {
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabSelectPage = new System.Windows.Forms.TabPage();
            this.tabEndPage = new System.Windows.Forms.TabPage();
            this.lblSelectItemInfo = new System.Windows.Forms.Label();
            this.treeAccessibleUsers = new System.Windows.Forms.TreeView();
            this.panelStartConversion = new System.Windows.Forms.Panel();
            this.chkActivationKey = new System.Windows.Forms.CheckBox();
            this.btnStartConversion = new System.Windows.Forms.Button();
            this.panelReportErrors = new System.Windows.Forms.Panel();
            this.btnReportErrors = new System.Windows.Forms.Button();
            this.lblAssessKyActInfo = new System.Windows.Forms.Label();
            this.txtSwitchActivationKey = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.lblreportErProblem = new System.Windows.Forms.Label();
            this.richAssessKeyTextBox = new System.Windows.Forms.RichTextBox();
            this.btnreportErClose = new System.Windows.Forms.Button();
            this.tabMain.SuspendLayout();
            this.tabSelectPage.SuspendLayout();
            this.panelStartConversion.SuspendLayout();
            this.panelReportErrors.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabSelectPage);
            this.tabMain.Controls.Add(this.tabEndPage);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Size = new System.Drawing.Size(560, 400);
            // 
            // tabSelectPage
            // 
            this.tabSelectPage.Controls.Add(this.lblSelectItemInfo);
            this.tabSelectPage.Controls.Add(this.treeAccessibleUsers);
            this.tabSelectPage.Controls.Add(this.panelStartConversion);
            this.tabSelectPage.Controls.Add(this.panelReportErrors);
            this.tabSelectPage.Controls.Add(this.lblAssessKyActInfo);
            this.tabSelectPage.Controls.Add(this.txtSwitchActivationKey);
            this.tabSelectPage.Controls.Add(this.button1);
            this.tabSelectPage.Controls.Add(this.lblreportErProblem);
            this.tabSelectPage.Controls.Add(this.richAssessKeyTextBox);
            this.tabSelectPage.Controls.Add(this.btnreportErClose);
            this.tabSelectPage.Size = new System.Drawing.Size(552, 374);
            this.tabSelectPage.Text = "Select";
            // 
            // tabEndPage
            // 
            this.tabEndPage.Text = "End";
            // 
            // lblSelectItemInfo
            // 
            this.lblSelectItemInfo.AutoSize = true;
            this.lblSelectItemInfo.Location = new System.Drawing.Point(8, 8);
            this.lblSelectItemInfo.Text = "Tick the users whose items are to be converted:";
            // 
            // treeAccessibleUsers
            // 
            this.treeAccessibleUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.treeAccessibleUsers.CheckBoxes = true;
            this.treeAccessibleUsers.Location = new System.Drawing.Point(8, 30);
            this.treeAccessibleUsers.Size = new System.Drawing.Size(536, 250);
            // 
            // panelStartConversion
            // 
            this.panelStartConversion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelStartConversion.Controls.Add(this.chkActivationKey);
            this.panelStartConversion.Controls.Add(this.btnStartConversion);
            this.panelStartConversion.Location = new System.Drawing.Point(8, 290);
            this.panelStartConversion.Size = new System.Drawing.Size(260, 70);
            // 
            // chkActivationKey
            // 
            this.chkActivationKey.AutoSize = true;
            this.chkActivationKey.Location = new System.Drawing.Point(0, 6);
            this.chkActivationKey.Text = "Use an activation key";
            // 
            // btnStartConversion
            // 
            this.btnStartConversion.Location = new System.Drawing.Point(0, 34);
            this.btnStartConversion.Size = new System.Drawing.Size(160, 28);
            this.btnStartConversion.Text = "Start conversion";
            this.btnStartConversion.Click += new System.EventHandler(this.btnStartConversion_Click);
            // 
            // panelReportErrors
            // 
            this.panelReportErrors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelReportErrors.Controls.Add(this.btnReportErrors);
            this.panelReportErrors.Location = new System.Drawing.Point(284, 290);
            this.panelReportErrors.Size = new System.Drawing.Size(260, 70);
            // 
            // btnReportErrors
            // 
            this.btnReportErrors.Location = new System.Drawing.Point(0, 34);
            this.btnReportErrors.Size = new System.Drawing.Size(260, 28);
            this.btnReportErrors.Text = "Report errors";
            // 
            // lblAssessKyActInfo
            // 
            this.lblAssessKyActInfo.AutoSize = true;
            this.lblAssessKyActInfo.Location = new System.Drawing.Point(8, 30);
            this.lblAssessKyActInfo.Text = "Activation key:";
            // 
            // txtSwitchActivationKey
            // 
            this.txtSwitchActivationKey.Location = new System.Drawing.Point(8, 50);
            this.txtSwitchActivationKey.Size = new System.Drawing.Size(360, 20);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(376, 48);
            this.button1.Size = new System.Drawing.Size(120, 24);
            this.button1.Text = "Switch key";
            // 
            // lblreportErProblem
            // 
            this.lblreportErProblem.AutoSize = true;
            this.lblreportErProblem.Location = new System.Drawing.Point(8, 80);
            this.lblreportErProblem.Text = "Describe the problem:";
            // 
            // richAssessKeyTextBox
            // 
            this.richAssessKeyTextBox.Location = new System.Drawing.Point(8, 100);
            this.richAssessKeyTextBox.Size = new System.Drawing.Size(488, 140);
            // 
            // btnreportErClose
            // 
            this.btnreportErClose.Location = new System.Drawing.Point(376, 248);
            this.btnreportErClose.Size = new System.Drawing.Size(120, 24);
            this.btnreportErClose.Text = "Close";
            // 
            // MainWindow
            // 
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.tabMain);
            this.Text = "TalveVia";
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.tabMain.ResumeLayout(false);
            this.tabSelectPage.ResumeLayout(false);
            this.tabSelectPage.PerformLayout();
            this.panelStartConversion.ResumeLayout(false);
            this.panelStartConversion.PerformLayout();
            this.panelReportErrors.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabSelectPage;
        private System.Windows.Forms.TabPage tabEndPage;
        private System.Windows.Forms.Label lblSelectItemInfo;
        private System.Windows.Forms.TreeView treeAccessibleUsers;
        private System.Windows.Forms.Panel panelStartConversion;
        private System.Windows.Forms.CheckBox chkActivationKey;
        private System.Windows.Forms.Button btnStartConversion;
        private System.Windows.Forms.Panel panelReportErrors;
        private System.Windows.Forms.Button btnReportErrors;
        private System.Windows.Forms.Label lblAssessKyActInfo;
        private System.Windows.Forms.TextBox txtSwitchActivationKey;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblreportErProblem;
        private System.Windows.Forms.RichTextBox richAssessKeyTextBox;
        private System.Windows.Forms.Button btnreportErClose;
    }
}
