namespace AnnualReport
{
    partial class ShareholderForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.tipLabel1 = new System.Windows.Forms.Label();
            this.tipLabel2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Location = new System.Drawing.Point(0, 88);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowTemplate.Height = 30;
            this.dataGridView.Size = new System.Drawing.Size(1578, 444);
            this.dataGridView.TabIndex = 0;
            // 
            // tipLabel1
            // 
            this.tipLabel1.BackColor = System.Drawing.SystemColors.Window;
            this.tipLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.tipLabel1.ForeColor = System.Drawing.Color.FromArgb(255, 87, 51);
            this.tipLabel1.Location = new System.Drawing.Point(0, 0);
            this.tipLabel1.Name = "tipLabel1";
            this.tipLabel1.Padding = new System.Windows.Forms.Padding(15, 10, 0, 10);
            this.tipLabel1.ClientSize = new System.Drawing.Size(1578, 44);
            this.tipLabel1.TabIndex = 0;
            this.tipLabel1.Text = "股东信息暂不支持自动填写，请参照以下信息手动新增/修改";
            // 
            // tipLabel2
            // 
            this.tipLabel2.BackColor = System.Drawing.SystemColors.Window;
            this.tipLabel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.tipLabel2.Location = new System.Drawing.Point(0, 44);
            this.tipLabel2.Name = "tipLabel2";
            this.tipLabel2.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.tipLabel2.ClientSize = new System.Drawing.Size(1578, 44);
            this.tipLabel2.TabIndex = 0;
            this.tipLabel2.Text = "💡 提示：点击单元格可快速复制对应内容";
            // 
            // ShareholderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1578, 532);
            this.Controls.Add(this.tipLabel1);
            this.Controls.Add(this.tipLabel2);
            this.Controls.Add(this.dataGridView);
            this.Name = "ShareholderForm";
            this.Text = "股东信息";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Label tipLabel1;
        private System.Windows.Forms.Label tipLabel2;
    }
}
