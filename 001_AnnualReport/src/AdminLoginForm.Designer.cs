namespace AnnualReport
{
    partial class AdminLoginForm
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
            this.UserNameLabel = new System.Windows.Forms.Label();
            this.adminLabel = new System.Windows.Forms.Label();
            this.adminPassLabel = new System.Windows.Forms.Label();
            this.userNameTextBox = new System.Windows.Forms.TextBox();
            this.AdminUserNameTextBox = new System.Windows.Forms.TextBox();
            this.AdminPassTextBox = new System.Windows.Forms.TextBox();
            this.loginButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // UserNameLabel
            // 
            this.UserNameLabel.AutoSize = true;
            this.UserNameLabel.Location = new System.Drawing.Point(125, 120);
            this.UserNameLabel.Name = "UserNameLabel";
            this.UserNameLabel.Size = new System.Drawing.Size(82, 24);
            this.UserNameLabel.TabIndex = 0;
            this.UserNameLabel.Text = "用户名";
            // 
            // adminLabel
            // 
            this.adminLabel.AutoSize = true;
            this.adminLabel.Location = new System.Drawing.Point(125, 198);
            this.adminLabel.Name = "adminLabel";
            this.adminLabel.Size = new System.Drawing.Size(82, 24);
            this.adminLabel.TabIndex = 1;
            this.adminLabel.Text = "管理员";
            // 
            // adminPassLabel
            // 
            this.adminPassLabel.AutoSize = true;
            this.adminPassLabel.Location = new System.Drawing.Point(125, 270);
            this.adminPassLabel.Name = "adminPassLabel";
            this.adminPassLabel.Size = new System.Drawing.Size(130, 24);
            this.adminPassLabel.TabIndex = 2;
            this.adminPassLabel.Text = "管理员密码";
            // 
            // userNameTextBox
            // 
            this.userNameTextBox.Location = new System.Drawing.Point(317, 117);
            this.userNameTextBox.Name = "userNameTextBox";
            this.userNameTextBox.Size = new System.Drawing.Size(340, 35);
            this.userNameTextBox.TabIndex = 3;
            this.userNameTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.key_down_login);
            // 
            // AdminUserNameTextBox
            // 
            this.AdminUserNameTextBox.Location = new System.Drawing.Point(317, 195);
            this.AdminUserNameTextBox.Name = "AdminUserNameTextBox";
            this.AdminUserNameTextBox.Size = new System.Drawing.Size(340, 35);
            this.AdminUserNameTextBox.TabIndex = 4;
            // 
            // AdminPassTextBox
            // 
            this.AdminPassTextBox.Location = new System.Drawing.Point(317, 267);
            this.AdminPassTextBox.Name = "AdminPassTextBox";
            this.AdminPassTextBox.Size = new System.Drawing.Size(340, 35);
            this.AdminPassTextBox.TabIndex = 5;
            this.AdminPassTextBox.UseSystemPasswordChar = true;
            // 
            // loginButton
            // 
            this.loginButton.Location = new System.Drawing.Point(255, 350);
            this.loginButton.Name = "loginButton";
            this.loginButton.Size = new System.Drawing.Size(261, 57);
            this.loginButton.TabIndex = 6;
            this.loginButton.Text = "登录";
            this.loginButton.UseVisualStyleBackColor = true;
            this.loginButton.Click += new System.EventHandler(this.loginButton_Click);
            // 
            // AdminLoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.loginButton);
            this.Controls.Add(this.AdminPassTextBox);
            this.Controls.Add(this.AdminUserNameTextBox);
            this.Controls.Add(this.userNameTextBox);
            this.Controls.Add(this.adminLabel);
            this.Controls.Add(this.adminPassLabel);
            this.Controls.Add(this.UserNameLabel);
            this.Name = "AdminLoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AdminLoginForm";
            this.Load += new System.EventHandler(this.AdminLoginForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label UserNameLabel;
        private System.Windows.Forms.Label adminLabel;
        private System.Windows.Forms.Label adminPassLabel;
        private System.Windows.Forms.TextBox userNameTextBox;
        private System.Windows.Forms.TextBox AdminUserNameTextBox;
        private System.Windows.Forms.TextBox AdminPassTextBox;
        private System.Windows.Forms.Button loginButton;
    }
}
