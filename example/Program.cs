/*
 * Shows a UserReplace bar docked above the rich text box it edits, in a window as wide as the bar.
 */
using System;
using System.Windows.Forms;
using TextEditor;

namespace Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Form form = new Form();
            form.Text = "UserReplace example";
            RichTextBox richTextBox = new RichTextBox();
            richTextBox.Dock = DockStyle.Fill;
            UserReplace userReplace = new UserReplace(richTextBox);
            userReplace.Dock = DockStyle.Top;
            form.ClientSize = new System.Drawing.Size(userReplace.Width, 300);
            form.Controls.Add(richTextBox);
            // Added last, the bar is docked first, so the box fills only the space below it.
            form.Controls.Add(userReplace);
            Application.Run(form);
        }
    }
}
