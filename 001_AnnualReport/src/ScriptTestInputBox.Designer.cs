namespace AnnualReport
{
    partial class ScriptTestInputBox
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
            this.label1 = new System.Windows.Forms.Label();
            this.element_id = new System.Windows.Forms.TextBox();
            this.findBtn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this._result = new System.Windows.Forms.TextBox();
            this.elementValue = new System.Windows.Forms.Label();
            this.element_value = new System.Windows.Forms.TextBox();
            this.setValueBtn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.element_info = new System.Windows.Forms.TextBox();
            this.evalElementInfoBtn = new System.Windows.Forms.Button();
            this.elementName = new System.Windows.Forms.Label();
            this.element_name = new System.Windows.Forms.TextBox();
            this.setValueByNameBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "ElementID";
            // 
            // element_id
            // 
            this.element_id.Location = new System.Drawing.Point(35, 73);
            this.element_id.Name = "element_id";
            this.element_id.Size = new System.Drawing.Size(436, 35);
            this.element_id.TabIndex = 1;
            // 
            // findBtn
            // 
            this.findBtn.Location = new System.Drawing.Point(35, 127);
            this.findBtn.Name = "findBtn";
            this.findBtn.Size = new System.Drawing.Size(123, 55);
            this.findBtn.TabIndex = 2;
            this.findBtn.Text = "Find";
            this.findBtn.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 224);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 24);
            this.label2.TabIndex = 3;
            this.label2.Text = "Result: ";
            // 
            // _result
            // 
            this._result.Location = new System.Drawing.Point(143, 221);
            this._result.Name = "_result";
            this._result.ReadOnly = true;
            this._result.Size = new System.Drawing.Size(726, 35);
            this._result.TabIndex = 4;
            // 
            // elementValue
            // 
            this.elementValue.AutoSize = true;
            this.elementValue.Location = new System.Drawing.Point(667, 30);
            this.elementValue.Name = "elementValue";
            this.elementValue.Size = new System.Drawing.Size(154, 24);
            this.elementValue.TabIndex = 5;
            this.elementValue.Text = "ElementValue";
            // 
            // element_value
            // 
            this.element_value.Location = new System.Drawing.Point(671, 72);
            this.element_value.Name = "element_value";
            this.element_value.Size = new System.Drawing.Size(414, 35);
            this.element_value.TabIndex = 6;
            // 
            // setValueBtn
            // 
            this.setValueBtn.Location = new System.Drawing.Point(671, 127);
            this.setValueBtn.Name = "setValueBtn";
            this.setValueBtn.Size = new System.Drawing.Size(133, 54);
            this.setValueBtn.TabIndex = 7;
            this.setValueBtn.Text = "SetValue";
            this.setValueBtn.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 337);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(274, 24);
            this.label3.TabIndex = 8;
            this.label3.Text = "GetElementByID Result:";
            // 
            // element_info
            // 
            this.element_info.Location = new System.Drawing.Point(39, 387);
            this.element_info.Multiline = true;
            this.element_info.Name = "element_info";
            this.element_info.Size = new System.Drawing.Size(830, 151);
            this.element_info.TabIndex = 9;
            // 
            // evalElementInfoBtn
            // 
            this.evalElementInfoBtn.Location = new System.Drawing.Point(39, 571);
            this.evalElementInfoBtn.Name = "evalElementInfoBtn";
            this.evalElementInfoBtn.Size = new System.Drawing.Size(219, 55);
            this.evalElementInfoBtn.TabIndex = 10;
            this.evalElementInfoBtn.Text = "GetElementInfo";
            this.evalElementInfoBtn.UseVisualStyleBackColor = true;
            // 
            // elementName
            // 
            this.elementName.AutoSize = true;
            this.elementName.Location = new System.Drawing.Point(39, 673);
            this.elementName.Name = "elementName";
            this.elementName.Size = new System.Drawing.Size(142, 24);
            this.elementName.TabIndex = 11;
            this.elementName.Text = "ElementName";
            // 
            // element_name
            // 
            this.element_name.Location = new System.Drawing.Point(39, 723);
            this.element_name.Name = "element_name";
            this.element_name.Size = new System.Drawing.Size(432, 35);
            this.element_name.TabIndex = 12;
            // 
            // setValueByNameBtn
            // 
            this.setValueByNameBtn.Location = new System.Drawing.Point(39, 788);
            this.setValueByNameBtn.Name = "setValueByNameBtn";
            this.setValueByNameBtn.Size = new System.Drawing.Size(215, 56);
            this.setValueByNameBtn.TabIndex = 13;
            this.setValueByNameBtn.Text = "SetValueByName";
            this.setValueByNameBtn.UseVisualStyleBackColor = true;
            // 
            // ScriptTestInputBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 930);
            this.Controls.Add(this.setValueByNameBtn);
            this.Controls.Add(this.element_name);
            this.Controls.Add(this.elementName);
            this.Controls.Add(this.evalElementInfoBtn);
            this.Controls.Add(this.element_info);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.setValueBtn);
            this.Controls.Add(this.element_value);
            this.Controls.Add(this.elementValue);
            this.Controls.Add(this._result);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.findBtn);
            this.Controls.Add(this.element_id);
            this.Controls.Add(this.label1);
            this.Name = "ScriptTestInputBox";
            this.Text = "ScriptTestInputBox";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox element_id;
        private System.Windows.Forms.Button findBtn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _result;
        private System.Windows.Forms.Label elementValue;
        private System.Windows.Forms.TextBox element_value;
        private System.Windows.Forms.Button setValueBtn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox element_info;
        private System.Windows.Forms.Button evalElementInfoBtn;
        private System.Windows.Forms.Label elementName;
        private System.Windows.Forms.TextBox element_name;
        private System.Windows.Forms.Button setValueByNameBtn;
    }
}
