namespace AnnualReport
{
    partial class ChromeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.topPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.progressLabel2 = new System.Windows.Forms.Label();
            this.progressLabel1 = new System.Windows.Forms.Label();
            this.topLogoHintLabel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.helpButton = new AnnualReport.Widget.NoFocusButton();
            this.addressTextBox = new System.Windows.Forms.TextBox();
            this.contactButton = new AnnualReport.Widget.NoFocusButton();
            this.toolsPanel = new System.Windows.Forms.Panel();
            this.displayLoginTutorial = new AnnualReport.Widget.NoFocusButton();
            this.displayShareholderInfo = new AnnualReport.Widget.NoFocusButton();
            this.zoomOutButton = new AnnualReport.Widget.NoFocusButton();
            this.zoomInButton = new AnnualReport.Widget.NoFocusButton();
            this.switchCompanyPictureBox = new System.Windows.Forms.PictureBox();
            this.autoFillButton = new AnnualReport.Widget.NoFocusButton();
            this.companyNameLabel = new System.Windows.Forms.Label();
            this.logoutButton = new AnnualReport.Widget.NoFocusButton();
            this.backButton = new AnnualReport.Widget.NoFocusButton();
            this.reloadButton = new AnnualReport.Widget.NoFocusButton();
            this.webPagePanel = new System.Windows.Forms.Panel();
            this.topDividerPane = new System.Windows.Forms.Panel();
            this.autoFillButtonTip = new System.Windows.Forms.ToolTip(this.components);
            this.displayShareholderInfoTip = new System.Windows.Forms.ToolTip(this.components);
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.toolsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCompanyPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(169)))), ((int)(((byte)(244)))));
            this.topPanel.Controls.Add(this.label1);
            this.topPanel.Controls.Add(this.progressLabel2);
            this.topPanel.Controls.Add(this.progressLabel1);
            this.topPanel.Controls.Add(this.topLogoHintLabel);
            this.topPanel.Controls.Add(this.pictureBox1);
            this.topPanel.Controls.Add(this.helpButton);
            this.topPanel.Controls.Add(this.addressTextBox);
            this.topPanel.Controls.Add(this.contactButton);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Margin = new System.Windows.Forms.Padding(2);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(913, 66);
            this.topPanel.TabIndex = 0;
            this.topPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.topPanel_MouseDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(268, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 27);
            this.label1.TabIndex = 18;
            this.label1.Text = "—";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // progressLabel2
            // 
            this.progressLabel2.AutoSize = true;
            this.progressLabel2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.progressLabel2.ForeColor = System.Drawing.Color.White;
            this.progressLabel2.Location = new System.Drawing.Point(308, 19);
            this.progressLabel2.Name = "progressLabel2";
            this.progressLabel2.Size = new System.Drawing.Size(115, 27);
            this.progressLabel2.TabIndex = 17;
            this.progressLabel2.Text = "2. 正式申报";
            // 
            // progressLabel1
            // 
            this.progressLabel1.AutoSize = true;
            this.progressLabel1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.progressLabel1.ForeColor = System.Drawing.Color.White;
            this.progressLabel1.Location = new System.Drawing.Point(153, 19);
            this.progressLabel1.Name = "progressLabel1";
            this.progressLabel1.Size = new System.Drawing.Size(115, 27);
            this.progressLabel1.TabIndex = 16;
            this.progressLabel1.Text = "1. 预填信息";
            // 
            // topLogoHintLabel
            // 
            this.topLogoHintLabel.AutoSize = true;
            this.topLogoHintLabel.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.topLogoHintLabel.ForeColor = System.Drawing.Color.White;
            this.topLogoHintLabel.Location = new System.Drawing.Point(46, 18);
            this.topLogoHintLabel.Name = "topLogoHintLabel";
            this.topLogoHintLabel.Size = new System.Drawing.Size(118, 27);
            this.topLogoHintLabel.TabIndex = 15;
            this.topLogoHintLabel.Text = "申报进度 ：";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::AnnualReport.Properties.Resources.progress_logo;
            this.pictureBox1.Location = new System.Drawing.Point(12, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // helpButton
            // 
            this.helpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.helpButton.FlatAppearance.BorderSize = 0;
            this.helpButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpButton.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.helpButton.ForeColor = System.Drawing.Color.White;
            this.helpButton.Image = global::AnnualReport.Properties.Resources.help_icon;
            this.helpButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.helpButton.Location = new System.Drawing.Point(692, 11);
            this.helpButton.Margin = new System.Windows.Forms.Padding(2);
            this.helpButton.Name = "helpButton";
            this.helpButton.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.helpButton.Size = new System.Drawing.Size(103, 35);
            this.helpButton.TabIndex = 13;
            this.helpButton.Text = " 帮助教程";
            this.helpButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.helpButton.UseVisualStyleBackColor = true;
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // addressTextBox
            // 
            this.addressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.addressTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addressTextBox.Font = new System.Drawing.Font("黑体", 13F);
            this.addressTextBox.Location = new System.Drawing.Point(463, 39);
            this.addressTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.addressTextBox.Name = "addressTextBox";
            this.addressTextBox.Size = new System.Drawing.Size(147, 27);
            this.addressTextBox.TabIndex = 12;
            // 
            // contactButton
            // 
            this.contactButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.contactButton.FlatAppearance.BorderSize = 0;
            this.contactButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.contactButton.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.contactButton.ForeColor = System.Drawing.Color.White;
            this.contactButton.Image = global::AnnualReport.Properties.Resources.headmic_25;
            this.contactButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.contactButton.Location = new System.Drawing.Point(799, 11);
            this.contactButton.Margin = new System.Windows.Forms.Padding(2);
            this.contactButton.Name = "contactButton";
            this.contactButton.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.contactButton.Size = new System.Drawing.Size(103, 35);
            this.contactButton.TabIndex = 11;
            this.contactButton.Text = " 联系客服";
            this.contactButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.contactButton.UseVisualStyleBackColor = true;
            this.contactButton.Click += new System.EventHandler(this.contactButton_Click);
            this.contactButton.MouseEnter += new System.EventHandler(this.contactButton_MouseEnter);
            this.contactButton.MouseLeave += new System.EventHandler(this.contactButton_MouseLeave);
            // 
            // toolsPanel
            // 
            this.toolsPanel.BackColor = System.Drawing.Color.White;
            this.toolsPanel.Controls.Add(this.autoFillButton);
            this.toolsPanel.Controls.Add(this.displayLoginTutorial);
            this.toolsPanel.Controls.Add(this.displayShareholderInfo);
            this.toolsPanel.Controls.Add(this.zoomOutButton);
            this.toolsPanel.Controls.Add(this.zoomInButton);
            this.toolsPanel.Controls.Add(this.switchCompanyPictureBox);
            this.toolsPanel.Controls.Add(this.companyNameLabel);
            this.toolsPanel.Controls.Add(this.logoutButton);
            this.toolsPanel.Controls.Add(this.backButton);
            this.toolsPanel.Controls.Add(this.reloadButton);
            this.toolsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolsPanel.Location = new System.Drawing.Point(0, 66);
            this.toolsPanel.Margin = new System.Windows.Forms.Padding(2);
            this.toolsPanel.Name = "toolsPanel";
            this.toolsPanel.Size = new System.Drawing.Size(913, 42);
            this.toolsPanel.TabIndex = 1;
            // 
            // displayLoginTutorial
            // 
            this.displayLoginTutorial.FlatAppearance.BorderSize = 0;
            this.displayLoginTutorial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.displayLoginTutorial.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.displayLoginTutorial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(145)))), ((int)(((byte)(249)))));
            this.displayLoginTutorial.Image = global::AnnualReport.Properties.Resources.login_tutorial;
            this.displayLoginTutorial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.displayLoginTutorial.Location = new System.Drawing.Point(181, 8);
            this.displayLoginTutorial.Margin = new System.Windows.Forms.Padding(20, 2, 0, 2);
            this.displayLoginTutorial.Name = "displayLoginTutorial";
            this.displayLoginTutorial.Padding = new System.Windows.Forms.Padding(15, 2, 0, 2);
            this.displayLoginTutorial.Size = new System.Drawing.Size(140, 26);
            this.displayLoginTutorial.TabIndex = 17;
            this.displayLoginTutorial.Text = "查看登录教程";
            this.autoFillButtonTip.SetToolTip(this.displayLoginTutorial, "查看登录教程");
            this.displayLoginTutorial.UseVisualStyleBackColor = true;
            this.displayLoginTutorial.Click += new System.EventHandler(this.displayLoginTutorial_Click);
            // 
            // displayShareholderInfo
            // 
            this.displayShareholderInfo.FlatAppearance.BorderSize = 0;
            this.displayShareholderInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.displayShareholderInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.displayShareholderInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(145)))), ((int)(((byte)(249)))));
            this.displayShareholderInfo.Image = global::AnnualReport.Properties.Resources.shareholders_logo;
            this.displayShareholderInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.displayShareholderInfo.Location = new System.Drawing.Point(389, 8);
            this.displayShareholderInfo.Margin = new System.Windows.Forms.Padding(20, 2, 0, 2);
            this.displayShareholderInfo.Name = "displayShareholderInfo";
            this.displayShareholderInfo.Padding = new System.Windows.Forms.Padding(15, 2, 0, 2);
            this.displayShareholderInfo.Size = new System.Drawing.Size(140, 26);
            this.displayShareholderInfo.TabIndex = 16;
            this.displayShareholderInfo.Text = "展示股东信息";
            this.autoFillButtonTip.SetToolTip(this.displayShareholderInfo, "查看股东信息，在填报股东信息时可作对照参考");
            this.displayShareholderInfo.UseVisualStyleBackColor = true;
            this.displayShareholderInfo.Click += new System.EventHandler(this.displayShareholderInfo_Click);
            // 
            // zoomOutButton
            // 
            this.zoomOutButton.FlatAppearance.BorderSize = 0;
            this.zoomOutButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zoomOutButton.Image = global::AnnualReport.Properties.Resources.minus_icon;
            this.zoomOutButton.Location = new System.Drawing.Point(94, 5);
            this.zoomOutButton.Margin = new System.Windows.Forms.Padding(2);
            this.zoomOutButton.Name = "zoomOutButton";
            this.zoomOutButton.Size = new System.Drawing.Size(40, 30);
            this.zoomOutButton.TabIndex = 15;
            this.zoomOutButton.UseVisualStyleBackColor = true;
            this.zoomOutButton.Click += new System.EventHandler(this.zoomOutButton_Click);
            // 
            // zoomInButton
            // 
            this.zoomInButton.FlatAppearance.BorderSize = 0;
            this.zoomInButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zoomInButton.Image = global::AnnualReport.Properties.Resources.plus_icon;
            this.zoomInButton.Location = new System.Drawing.Point(138, 5);
            this.zoomInButton.Margin = new System.Windows.Forms.Padding(2);
            this.zoomInButton.Name = "zoomInButton";
            this.zoomInButton.Size = new System.Drawing.Size(40, 30);
            this.zoomInButton.TabIndex = 14;
            this.zoomInButton.UseVisualStyleBackColor = true;
            this.zoomInButton.Click += new System.EventHandler(this.zoomInButton_Click);
            // 
            // switchCompanyPictureBox
            // 
            this.switchCompanyPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.switchCompanyPictureBox.Image = global::AnnualReport.Properties.Resources.switch_down_logo_min;
            this.switchCompanyPictureBox.Location = new System.Drawing.Point(812, 18);
            this.switchCompanyPictureBox.Name = "switchCompanyPictureBox";
            this.switchCompanyPictureBox.Size = new System.Drawing.Size(12, 8);
            this.switchCompanyPictureBox.TabIndex = 13;
            this.switchCompanyPictureBox.TabStop = false;
            this.switchCompanyPictureBox.Visible = false;
            this.switchCompanyPictureBox.Click += new System.EventHandler(this.switchCompanyPictureBox_Click);
            // 
            // autoFillButton
            // 
            this.autoFillButton.FlatAppearance.BorderSize = 0;
            this.autoFillButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.autoFillButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.autoFillButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(145)))), ((int)(((byte)(249)))));
            this.autoFillButton.Image = global::AnnualReport.Properties.Resources.autofill_icon;
            this.autoFillButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.autoFillButton.Location = new System.Drawing.Point(310, 8);
            this.autoFillButton.Margin = new System.Windows.Forms.Padding(2);
            this.autoFillButton.Name = "autoFillButton";
            this.autoFillButton.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.autoFillButton.Size = new System.Drawing.Size(86, 26);
            this.autoFillButton.TabIndex = 12;
            this.autoFillButton.Text = " 自动填写";
            this.autoFillButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.autoFillButtonTip.SetToolTip(this.autoFillButton, "申报数据自动填写失败时，请按此按钮会自动填写申报数据");
            this.autoFillButton.UseVisualStyleBackColor = true;
            this.autoFillButton.Click += new System.EventHandler(this.autoFillButton_Click_1);
            // 
            // companyNameLabel
            // 
            this.companyNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.companyNameLabel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.companyNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(145)))), ((int)(((byte)(249)))));
            this.companyNameLabel.Location = new System.Drawing.Point(556, 12);
            this.companyNameLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.companyNameLabel.Name = "companyNameLabel";
            this.companyNameLabel.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.companyNameLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.companyNameLabel.Size = new System.Drawing.Size(262, 16);
            this.companyNameLabel.TabIndex = 9;
            this.companyNameLabel.Text = " dorronex（珠海）科技有限公司";
            this.companyNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // logoutButton
            // 
            this.logoutButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.logoutButton.FlatAppearance.BorderSize = 0;
            this.logoutButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logoutButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.logoutButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(145)))), ((int)(((byte)(249)))));
            this.logoutButton.Location = new System.Drawing.Point(828, 8);
            this.logoutButton.Margin = new System.Windows.Forms.Padding(0);
            this.logoutButton.Name = "logoutButton";
            this.logoutButton.Size = new System.Drawing.Size(75, 23);
            this.logoutButton.TabIndex = 8;
            this.logoutButton.Text = "退出登录";
            this.logoutButton.UseVisualStyleBackColor = true;
            this.logoutButton.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click);
            // 
            // backButton
            // 
            this.backButton.FlatAppearance.BorderSize = 0;
            this.backButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.backButton.Image = global::AnnualReport.Properties.Resources.back_normal;
            this.backButton.Location = new System.Drawing.Point(11, 5);
            this.backButton.Margin = new System.Windows.Forms.Padding(2);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(30, 30);
            this.backButton.TabIndex = 7;
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // reloadButton
            // 
            this.reloadButton.FlatAppearance.BorderSize = 0;
            this.reloadButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reloadButton.Image = global::AnnualReport.Properties.Resources.refresh;
            this.reloadButton.Location = new System.Drawing.Point(50, 5);
            this.reloadButton.Margin = new System.Windows.Forms.Padding(2);
            this.reloadButton.Name = "reloadButton";
            this.reloadButton.Size = new System.Drawing.Size(40, 30);
            this.reloadButton.TabIndex = 6;
            this.reloadButton.UseVisualStyleBackColor = true;
            this.reloadButton.Click += new System.EventHandler(this.reloadPageBtn_Click);
            // 
            // webPagePanel
            // 
            this.webPagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webPagePanel.Location = new System.Drawing.Point(0, 109);
            this.webPagePanel.Margin = new System.Windows.Forms.Padding(2);
            this.webPagePanel.Name = "webPagePanel";
            this.webPagePanel.Size = new System.Drawing.Size(913, 428);
            this.webPagePanel.TabIndex = 2;
            // 
            // topDividerPane
            // 
            this.topDividerPane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            this.topDividerPane.Dock = System.Windows.Forms.DockStyle.Top;
            this.topDividerPane.Location = new System.Drawing.Point(0, 108);
            this.topDividerPane.Margin = new System.Windows.Forms.Padding(2);
            this.topDividerPane.Name = "topDividerPane";
            this.topDividerPane.Size = new System.Drawing.Size(913, 1);
            this.topDividerPane.TabIndex = 0;
            // 
            // ChromeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 537);
            this.Controls.Add(this.webPagePanel);
            this.Controls.Add(this.topDividerPane);
            this.Controls.Add(this.toolsPanel);
            this.Controls.Add(this.topPanel);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ChromeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChromeForm_FormClosing);
            this.Load += new System.EventHandler(this.ChromeForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.toolsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.switchCompanyPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Panel toolsPanel;
        private System.Windows.Forms.Panel webPagePanel;
        private System.Windows.Forms.Panel topDividerPane;
        private AnnualReport.Widget.NoFocusButton reloadButton;
        private AnnualReport.Widget.NoFocusButton backButton;
        private AnnualReport.Widget.NoFocusButton logoutButton;
        private AnnualReport.Widget.NoFocusButton contactButton;
        private System.Windows.Forms.Label companyNameLabel;
        private AnnualReport.Widget.NoFocusButton autoFillButton;
        private System.Windows.Forms.TextBox addressTextBox;
        private AnnualReport.Widget.NoFocusButton helpButton;
        private System.Windows.Forms.ToolTip autoFillButtonTip;
        private System.Windows.Forms.Label topLogoHintLabel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label progressLabel2;
        private System.Windows.Forms.Label progressLabel1;
        private System.Windows.Forms.PictureBox switchCompanyPictureBox;
        private System.Windows.Forms.ToolTip displayShareholderInfoTip;
        private AnnualReport.Widget.NoFocusButton displayShareholderInfo;
        private AnnualReport.Widget.NoFocusButton zoomOutButton;
        private AnnualReport.Widget.NoFocusButton zoomInButton;
        private AnnualReport.Widget.NoFocusButton displayLoginTutorial;
    }
}
