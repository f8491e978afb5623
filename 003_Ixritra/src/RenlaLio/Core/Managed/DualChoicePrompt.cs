using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RenlaLio.Core.Managed
{
    /// <summary>
    /// A modal dialog that shows a message about a file and lets the user pick one of two answers.
    /// Closing it without a choice leaves IsFirstChoiceSelected false.
    /// </summary>
    public class DualChoicePrompt : Form
    {
        public bool IsFirstChoiceSelected { get; private set; }

        public DualChoicePrompt(string fileName, string title, string text, string choice1, string choice2)
        {
            // Same caption rule as UI.ShowWarning: "title - file" when a file is named.
            Text = string.IsNullOrEmpty(fileName) ? title : title + " - " + Path.GetFileName(fileName);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(12);

            var message = new Label { Name = "messageLabel", Text = text, AutoSize = true, MaximumSize = new Size(420, 0), Margin = new Padding(0, 0, 0, 12) };
            var first = new Button { Name = "choice1Button", Text = choice1, AutoSize = true, DialogResult = DialogResult.Yes };
            var second = new Button { Name = "choice2Button", Text = choice2, AutoSize = true, DialogResult = DialogResult.No };
            first.Click += (s, e) => IsFirstChoiceSelected = true;
            second.Click += (s, e) => IsFirstChoiceSelected = false;

            var buttons = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { second, first });
            var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Dock = DockStyle.Fill };
            layout.Controls.Add(message);
            layout.Controls.Add(buttons);
            Controls.Add(layout);
            AcceptButton = first;
            CancelButton = second;
        }
    }
}
