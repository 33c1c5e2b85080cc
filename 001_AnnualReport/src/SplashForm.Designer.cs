namespace AnnualReport
{
    partial class SplashForm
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
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.loginTabControl = new System.Windows.Forms.TabControl();
            this.qrTabPage = new System.Windows.Forms.TabPage();
            this.qrPictureBox = new System.Windows.Forms.PictureBox();
            this.qrStatusLabel = new System.Windows.Forms.Label();
            this.accountTabPage = new System.Windows.Forms.TabPage();
            this.userNameLabel = new System.Windows.Forms.Label();
            this.userNameTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.loginButton = new System.Windows.Forms.Button();
            this.otherTabPage = new System.Windows.Forms.TabPage();
            this.companyNameLabel = new System.Windows.Forms.Label();
            this.companyNameTextBox = new System.Windows.Forms.TextBox();
            this.humanNameLabel = new System.Windows.Forms.Label();
            this.humanNameTextBox = new System.Windows.Forms.TextBox();
            this.otherLoginButton = new System.Windows.Forms.Button();
            this.adminLoginLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qrPictureBox)).BeginInit();
            this.loginTabControl.SuspendLayout();
            this.qrTabPage.SuspendLayout();
            this.accountTabPage.SuspendLayout();
            this.otherTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Image = global::AnnualReport.Properties.Resources.about_logo;
            this.logoPictureBox.Location = new System.Drawing.Point(30, 20);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(64, 64);
            this.logoPictureBox.TabStop = false;
            this.logoPictureBox.Click += new System.EventHandler(this.logoPictureBox_Click);
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Location = new System.Drawing.Point(110, 36);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Text = "登录";
            // 
            // loginTabControl
            // 
            this.loginTabControl.Controls.Add(this.qrTabPage);
            this.loginTabControl.Controls.Add(this.accountTabPage);
            this.loginTabControl.Controls.Add(this.otherTabPage);
            this.loginTabControl.Location = new System.Drawing.Point(30, 100);
            this.loginTabControl.Name = "loginTabControl";
            this.loginTabControl.SelectedIndex = 0;
            this.loginTabControl.Size = new System.Drawing.Size(420, 340);
            this.loginTabControl.TabIndex = 0;
            // 
            // qrTabPage
            // 
            this.qrTabPage.Controls.Add(this.qrPictureBox);
            this.qrTabPage.Controls.Add(this.qrStatusLabel);
            this.qrTabPage.Name = "qrTabPage";
            this.qrTabPage.Text = "扫码登录";
            // 
            // qrPictureBox
            // 
            this.qrPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qrPictureBox.Location = new System.Drawing.Point(95, 20);
            this.qrPictureBox.Name = "qrPictureBox";
            this.qrPictureBox.Size = new System.Drawing.Size(220, 220);
            this.qrPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.qrPictureBox.TabStop = false;
            this.qrPictureBox.Click += new System.EventHandler(this.qrPictureBox_Click);
            // 
            // qrStatusLabel
            // 
            this.qrStatusLabel.Location = new System.Drawing.Point(10, 255);
            this.qrStatusLabel.Name = "qrStatusLabel";
            this.qrStatusLabel.Size = new System.Drawing.Size(390, 30);
            this.qrStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // accountTabPage
            // 
            this.accountTabPage.Controls.Add(this.userNameLabel);
            this.accountTabPage.Controls.Add(this.userNameTextBox);
            this.accountTabPage.Controls.Add(this.passwordLabel);
            this.accountTabPage.Controls.Add(this.passwordTextBox);
            this.accountTabPage.Controls.Add(this.loginButton);
            this.accountTabPage.Name = "accountTabPage";
            this.accountTabPage.Text = "账号登录";
            // 
            // userNameLabel
            // 
            this.userNameLabel.AutoSize = true;
            this.userNameLabel.Location = new System.Drawing.Point(30, 50);
            this.userNameLabel.Name = "userNameLabel";
            this.userNameLabel.Text = "手机号";
            // 
            // userNameTextBox
            // 
            this.userNameTextBox.Location = new System.Drawing.Point(130, 46);
            this.userNameTextBox.Name = "userNameTextBox";
            this.userNameTextBox.Size = new System.Drawing.Size(240, 25);
            this.userNameTextBox.TabIndex = 1;
            this.userNameTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.key_down_login);
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(30, 110);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Text = "密码";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new System.Drawing.Point(130, 106);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.PasswordChar = '*';
            this.passwordTextBox.Size = new System.Drawing.Size(240, 25);
            this.passwordTextBox.TabIndex = 2;
            this.passwordTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.key_down_login);
            // 
            // loginButton
            // 
            this.loginButton.Location = new System.Drawing.Point(130, 180);
            this.loginButton.Name = "loginButton";
            this.loginButton.Size = new System.Drawing.Size(160, 40);
            this.loginButton.TabIndex = 3;
            this.loginButton.Text = "登录";
            this.loginButton.Click += new System.EventHandler(this.loginButton_Click);
            // 
            // otherTabPage
            // 
            this.otherTabPage.Controls.Add(this.companyNameLabel);
            this.otherTabPage.Controls.Add(this.companyNameTextBox);
            this.otherTabPage.Controls.Add(this.humanNameLabel);
            this.otherTabPage.Controls.Add(this.humanNameTextBox);
            this.otherTabPage.Controls.Add(this.otherLoginButton);
            this.otherTabPage.Name = "otherTabPage";
            this.otherTabPage.Text = "企业名称登录";
            // 
            // companyNameLabel
            // 
            this.companyNameLabel.AutoSize = true;
            this.companyNameLabel.Location = new System.Drawing.Point(30, 50);
            this.companyNameLabel.Name = "companyNameLabel";
            this.companyNameLabel.Text = "企业名称";
            // 
            // companyNameTextBox
            // 
            this.companyNameTextBox.Location = new System.Drawing.Point(130, 46);
            this.companyNameTextBox.Name = "companyNameTextBox";
            this.companyNameTextBox.Size = new System.Drawing.Size(240, 25);
            this.companyNameTextBox.TabIndex = 1;
            // 
            // humanNameLabel
            // 
            this.humanNameLabel.AutoSize = true;
            this.humanNameLabel.Location = new System.Drawing.Point(30, 110);
            this.humanNameLabel.Name = "humanNameLabel";
            this.humanNameLabel.Text = "法人姓名";
            // 
            // humanNameTextBox
            // 
            this.humanNameTextBox.Location = new System.Drawing.Point(130, 106);
            this.humanNameTextBox.Name = "humanNameTextBox";
            this.humanNameTextBox.Size = new System.Drawing.Size(240, 25);
            this.humanNameTextBox.TabIndex = 2;
            // 
            // otherLoginButton
            // 
            this.otherLoginButton.Location = new System.Drawing.Point(130, 180);
            this.otherLoginButton.Name = "otherLoginButton";
            this.otherLoginButton.Size = new System.Drawing.Size(160, 40);
            this.otherLoginButton.TabIndex = 3;
            this.otherLoginButton.Text = "登录";
            this.otherLoginButton.Click += new System.EventHandler(this.otherLoginButton_Click);
            // 
            // adminLoginLinkLabel
            // 
            this.adminLoginLinkLabel.AutoSize = true;
            this.adminLoginLinkLabel.Location = new System.Drawing.Point(340, 455);
            this.adminLoginLinkLabel.Name = "adminLoginLinkLabel";
            this.adminLoginLinkLabel.TabIndex = 4;
            this.adminLoginLinkLabel.TabStop = true;
            this.adminLoginLinkLabel.Text = "文件管理员登录";
            this.adminLoginLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.adminLoginLinkLabel_LinkClicked);
            // 
            // SplashForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 490);
            this.Controls.Add(this.logoPictureBox);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.loginTabControl);
            this.Controls.Add(this.adminLoginLinkLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SplashForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.SplashForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qrPictureBox)).EndInit();
            this.loginTabControl.ResumeLayout(false);
            this.qrTabPage.ResumeLayout(false);
            this.accountTabPage.ResumeLayout(false);
            this.accountTabPage.PerformLayout();
            this.otherTabPage.ResumeLayout(false);
            this.otherTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.TabControl loginTabControl;
        private System.Windows.Forms.TabPage qrTabPage;
        private System.Windows.Forms.PictureBox qrPictureBox;
        private System.Windows.Forms.Label qrStatusLabel;
        private System.Windows.Forms.TabPage accountTabPage;
        private System.Windows.Forms.Label userNameLabel;
        private System.Windows.Forms.TextBox userNameTextBox;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.Button loginButton;
        private System.Windows.Forms.TabPage otherTabPage;
        private System.Windows.Forms.Label companyNameLabel;
        private System.Windows.Forms.TextBox companyNameTextBox;
        private System.Windows.Forms.Label humanNameLabel;
        private System.Windows.Forms.TextBox humanNameTextBox;
        private System.Windows.Forms.Button otherLoginButton;
        private System.Windows.Forms.LinkLabel adminLoginLinkLabel;
    }
}
