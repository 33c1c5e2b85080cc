/*
 * Shows a list of shareholder records in a read-only grid and copies a cell's text when the user
 * clicks it. The constructor binds the list, relabels the known columns from shareholderFieldMap
 * and subscribes the two grid handlers. Both handlers pass each value through the same two
 * formatters, so a time column's long timestamp becomes yyyy-MM-dd text and a method column's int
 * code becomes its name from contributiveMethodMap, and the copied text matches what is shown.
 */
using AnnualReport.bean;
using AnnualReport.utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AnnualReport
{
    public partial class ShareholderForm : Form
    {
        /// <summary>
        /// These keys are compared with grid column names, which the bound grid takes from
        /// ShareholderInfo's property names, so a key must match its property exactly to be
        /// relabelled or formatted.
        /// </summary>
        private static readonly string HolderNameKey = "holder_name";
        private static readonly string ContributionMoneyKey = "contribution_money";
        private static readonly string ContributionTimeKey = "contribution_time";
        private static readonly string ContributionMethodKey = "contribution_method";
        private static readonly string CreditMoneyKey = "credit_money";
        private static readonly string CreditTimeKey = "credit_time";
        private static readonly string CreditMethodKey = "credit_method";

        private readonly Dictionary<string, string> shareholderFieldMap = new Dictionary<string, string>
        {
            { HolderNameKey, "股东姓名"},
            { ContributionMoneyKey, "认缴出资额（万元）"},
            { ContributionTimeKey, "认缴出资时间"},
            { ContributionMethodKey, "认缴出资方式"},
            { CreditMoneyKey, "实缴出资额（万元）"},
            { CreditTimeKey, "实缴出资时间"},
            { CreditMethodKey, "实缴出资方式"}
        };

        /// <summary>
        /// Holds method codes 1 to 8 only; an int outside this range makes the indexer in
        /// FormatTheMethod throw KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<int, string> contributiveMethodMap = new Dictionary<int, string>
        {
            { 1, "货币"},
            { 2, "实物"},
            { 3, "知识产权"},
            { 4, "债权"},
            { 5, "土地使用权"},
            { 6, "股权"},
            { 7, "劳务"},
            { 8, "其他"}
        };

        public ShareholderForm(List<ShareholderInfo> userShareholderInfo)
        {
            InitializeComponent();

            Icon = Properties.Resources.round_logo;

            dataGridView.DataSource = userShareholderInfo;

            dataGridView.CellFormatting += new DataGridViewCellFormattingEventHandler(dataGridView_CellFormatting);
            dataGridView.CellClick += new DataGridViewCellEventHandler(dataGridView_CellClick);

            foreach (var item in shareholderFieldMap)
            {
                // A key with no matching column gives null here and is skipped, leaving that
                // column's header and sizing as generated.
                if (dataGridView.Columns[item.Key] != null)
                {
                    var column = dataGridView.Columns[item.Key];
                    column.HeaderText = item.Value;
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    column.ReadOnly = true;
                }
            }
        }

        private void dataGridView_CellFormatting(object sender,
                DataGridViewCellFormattingEventArgs e)
        {
            // Null values keep the grid's default display and skip both formatters.
            if (e.Value == null)
            {
                return;
            }

            try
            {
                var columnName = dataGridView.Columns[e.ColumnIndex].Name;

                // At most one formatter yields text for a given column, since their column sets
                // don't overlap; e.g. credit_method holding 2 becomes "实物", and contribution_time
                // holding a long becomes a yyyy-MM-dd date.
                var timeStr = FormatTheTimestamp(columnName, e.Value);
                if (timeStr != "")
                {
                    e.Value = timeStr;
                    e.FormattingApplied = true;
                }

                var methodStr = FormatTheMethod(columnName, e.Value);
                if (methodStr != "")
                {
                    e.Value = methodStr;
                    e.FormattingApplied = true;
                }
            }
            catch (Exception exception)
            {
                LogInstance.GetLogger().Error("格式化股东信息失败：" + exception.Message);
                e.FormattingApplied = false;
                // The error is logged and then rethrown, so an unknown method code still surfaces
                // as an exception from the grid's formatting.
                throw;
            }
        }

        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on headers give a row or column index of -1 and are ignored here.
            if (e.RowIndex < 0 || e.RowIndex >= dataGridView.Rows.Count || e.ColumnIndex < 0
                    || e.ColumnIndex >= dataGridView.Columns.Count)
            {
                return;
            }

            var cell = dataGridView[e.ColumnIndex, e.RowIndex];
            if (cell.Value == null)
            {
                return;
            }

            new TipMessageBox("复制成功", 1000);

            var columnName = dataGridView.Columns[e.ColumnIndex].Name;

            // Time and method cells copy the formatted text, matching what CellFormatting shows;
            // other cells copy their value cast to string.
            var timeStr = FormatTheTimestamp(columnName, cell.Value);
            if (timeStr != "")
            {
                Clipboard.SetText(timeStr);
                return;
            }

            var methodStr = FormatTheMethod(columnName, cell.Value);
            if (methodStr != "")
            {
                Clipboard.SetText(methodStr);
                return;
            }

            var valueStr = (string)cell.Value;
            Clipboard.SetText(valueStr);
        }

        private string FormatTheTimestamp(string columnsName, object valueArg)
        {
            if (columnsName == ContributionTimeKey || columnsName == CreditTimeKey)
            {
                // Only a boxed long is converted; any other type in a time column returns "" so
                // callers fall back to the raw value.
                if (!(valueArg is long))
                {
                    return "";
                }
                return TimeHelper.UnixTimestampToDateTime((long)valueArg).ToString("yyyy-MM-dd");
            }
            return "";
        }
        private string FormatTheMethod(string columnsName, object valueArg)
        {
            if (columnsName == ContributionMethodKey || columnsName == CreditMethodKey)
            {
                if (!(valueArg is int))
                {
                    return "";
                }
                int value = (int)valueArg;
                return contributiveMethodMap[value];
            }
            return "";
        }
    }
}
