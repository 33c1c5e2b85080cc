using AnnualReport.bean;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AnnualReport
{
    // 切换公司: lists the user's companies; OK raises OnOkEvent with SelectedCompany set.
    public class CompanySelectorForms : Form
    {
        public event EventHandler OnOkEvent;

        public Company SelectedCompany => companyListBox.SelectedItem as Company;

        private readonly ListBox companyListBox = new ListBox();
        private readonly Button okButton = new Button();
        private readonly Button cancelButton = new Button();

        public CompanySelectorForms(List<Company> companyList, string currentCompanyId)
        {
            Text = "切换公司";
            Icon = Properties.Resources.round_logo;
            ClientSize = new System.Drawing.Size(420, 320);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;

            companyListBox.SetBounds(20, 20, 380, 230);
            companyListBox.DisplayMember = nameof(Company.company_name);
            companyListBox.DoubleClick += okButton_Click;
            okButton.SetBounds(200, 265, 95, 36);
            okButton.Text = "确定";
            okButton.Click += okButton_Click;
            cancelButton.SetBounds(305, 265, 95, 36);
            cancelButton.Text = "取消";
            cancelButton.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { companyListBox, okButton, cancelButton });

            if (companyList != null)
            {
                foreach (var company in companyList)
                {
                    companyListBox.Items.Add(company);
                    if (company.company_id == currentCompanyId)
                    {
                        companyListBox.SelectedItem = company;
                    }
                }
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            OnOkEvent?.Invoke(this, EventArgs.Empty);
        }
    }
}
