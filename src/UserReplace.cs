/*
 * Adds a find-and-replace bar to the RichTextBox passed in at construction. Replace and Replace
 * All both go through CheckText. It either finds the trimmed search text with the box's own Find,
 * using the Match Case and Match Whole Word checks, or hands off to SelectRegex when Use Regex is
 * checked. Both paths overwrite the match with the replacement text and move the shared start
 * index past it. A miss sets start back to 0, and so does editing either field, so the next search
 * begins at the top.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace TextEditor
{
    public partial class UserReplace : UserControl
    {
        /// <summary>
        /// The editor box every search and edit acts on; the parameterless constructor leaves it
        /// null, so replacing needs the one-argument constructor.
        /// </summary>
        private RichTextBox rtb;
        /// <summary>
        /// Index where the next search begins; it moves past each replacement and returns to 0 on a
        /// miss, which is what ends the Replace All loop.
        /// </summary>
        private int start;

        public UserReplace()
        {
            InitializeComponent();
        }

        public UserReplace(RichTextBox r)
        {
            rtb = r;
            InitializeComponent();
        }

        private void butClose_Click(object sender, EventArgs e)
        {
            // Only hides the bar, so the fields, settings and start index are kept for the next
            // time it is shown.
            this.Visible = false;
        }

        private void butReplace_Click(object sender, EventArgs e)
        {
            // Any exception, such as one from an invalid regex pattern, is swallowed, so the click
            // simply does nothing more.
            try
            {
                CheckText(false);
            }
            catch
            {
            }
        }

        private void butReplaceAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts at the top and replaces one match per pass until a pass finds none and
                // sets start to 0. Example: replacing a by bb in aXa gives bbXa with start 2, then
                // bbXbb with start 5, then a miss ends the loop. Because start skips the inserted
                // text, a replacement that contains the search text is not matched again.
                start = 0;
                do
                {
                    CheckText(true);
                }
                while (start > 0);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Makes the next Replace start at the top of the text; both field TextChanged handlers
        /// call it on every edit.
        /// </summary>
        public void Reset()
        {
            start = 0;
        }

        /// <summary>
        /// Puts the caret in the search field so typing can start right away.
        /// </summary>
        public void FieldFocus()
        {
            this.fieldReplace.Focus();
        }

        private void CheckText(bool replaceAll)
        {
            int pos = -1;

            // Both fields must be non-empty, otherwise pos stays -1 and start drops to 0; the
            // search text is trimmed, but the replacement is inserted as typed.
            if (fieldReplace.Text.Length > 0 && fieldBy.Text.Length > 0)
            {
                if (!checkRegex.Checked)
                {
                    pos = FindMyText(fieldReplace.Text.Trim(), start);
                }
                else
                {
                    SelectRegex(fieldReplace.Text.Trim(), start, replaceAll);
                    return;
                }
            }

            if (pos >= 0)
            {
                if (!replaceAll)
                {
                    // Replaces the found span, reselects the inserted text so it shows, and
                    // continues just after it; the replace-all branch below does the same.
                    rtb.Focus();
                    int l = fieldReplace.Text.Trim().Length;
                    rtb.Select(pos, l);
                    rtb.SelectedText = fieldBy.Text;
                    rtb.Select(pos, fieldBy.Text.Length);
                    start = pos + fieldBy.Text.Length;
                }
                else
                {
                    rtb.Focus();
                    int l = fieldReplace.Text.Trim().Length;
                    rtb.Select(pos, l);
                    rtb.SelectedText = fieldBy.Text;
                    rtb.Select(pos, fieldBy.Text.Length);
                    start = pos + fieldBy.Text.Length;
                }
            }
            else
            {
                start = 0;
            }
        }

        private void SelectRegex(string search, int startIndex, bool replaceAll)
        {
            // An invalid pattern throws here, before any text changes. Case and word settings do
            // not apply, and the match is replaced by the literal fieldBy text, so group
            // references like $1 are not expanded.
            Regex r = new Regex(search);//create expression

            // Matching a substring makes positions relative to startIndex, so they are shifted
            // back below, and an anchor such as ^ matches at startIndex itself.
            string str = rtb.Text.Substring(startIndex);

            if (!replaceAll)
            {
                Match m = r.Match(str);
                int pos = m.Index;
                int l = m.Length;

                if (m.Success)
                {
                    rtb.Focus();
                    rtb.Select(pos + startIndex, l);
                    rtb.SelectedText = fieldBy.Text;
                    rtb.Select(pos + startIndex, fieldBy.Text.Length);
                    start = pos + startIndex + fieldBy.Text.Length;
                    // An empty match inserts the replacement without removing anything, so start
                    // moves one further to avoid matching the same spot again.
                    if (l == 0)
                    {
                        start = pos < str.Length ? start + 1 : 0;//step past an empty match; after one at the end, the top comes next
                    }
                }
                else
                {
                    start = 0;
                }
            }
            else
            {
                Match m = r.Match(str);
                int pos = m.Index;
                int l = m.Length;

                if (m.Success)
                {
                    rtb.Focus();
                    // Unlike the single replace, this loop does not reselect the inserted text.
                    rtb.Select(pos + startIndex, l);
                    rtb.SelectedText = fieldBy.Text;
                    start = pos + startIndex + fieldBy.Text.Length;
                    // Example: pattern x* on ab with Y inserts at 0, 2 and 4, giving YaYbY, and
                    // the empty match at the end stops the loop.
                    if (l == 0)
                    {
                        start = pos < str.Length ? start + 1 : 0;//step past an empty match; after one at the end, the top comes next
                    }
                }
                else
                {
                    start = 0;
                }
            }
        }

        /// <summary>
        /// Returns the index of the first match at or after startIndex, or -1 when there is none,
        /// the text is empty or startIndex is negative; without Match Case the search ignores case.
        /// </summary>
        public int FindMyText(string text, int startIndex)
        {
            int res = -1;

            bool matchCase = checkCase.Checked;
            bool matchWord = checkWord.Checked;
            RichTextBoxFinds opt = RichTextBoxFinds.None;

            if (text.Length > 0 && startIndex >= 0)
            {
                if (matchCase)
                {
                    opt |= RichTextBoxFinds.MatchCase;
                }
                if (matchWord)
                {
                    opt |= RichTextBoxFinds.WholeWord;
                }

                int index = rtb.Find(text, startIndex, opt);

                if (index >= 0)
                {
                    res = index;
                }
            }

            return res;
        }

        /// <summary>
        /// Changing the search text restarts the search from the top.
        /// </summary>
        private void fieldReplace_TextChanged(object sender, EventArgs e)
        {
            Reset();
        }

        private void fieldBy_TextChanged(object sender, EventArgs e)
        {
            Reset();
        }

        private void butClose_MouseEnter(object sender, EventArgs e)
        {
            butClose.Image = global::TextEditor.Properties.Resources.butCloseOnClick;
        }

        private void butClose_MouseLeave(object sender, EventArgs e)
        {
            butClose.Image = global::TextEditor.Properties.Resources.butCloseLeave;
        }
        /// <summary>
        /// Case and whole-word matching only apply to plain search, so checking either one clears
        /// Use Regex, and checking Use Regex clears both.
        /// </summary>
        private void checkCase_Click(object sender, EventArgs e)
        {
            if (checkCase.Checked)
            {
                checkCase.Checked = false;
                return;
            }
            else
            {
                checkCase.Checked = true;
                checkRegex.Checked = false;
                return;
            }
        }

        private void checkWord_Click(object sender, EventArgs e)
        {
            if (checkWord.Checked)
            {
                checkWord.Checked = false;
                return;
            }
            else
            {
                checkWord.Checked = true;
                checkRegex.Checked = false;
                return;
            }
        }

        /// <summary>
        /// Each click toggles the check; turning it on clears the other two settings.
        /// </summary>
        private void checkRegex_Click(object sender, EventArgs e)
        {
            if (checkRegex.Checked)
            {
                checkRegex.Checked = false;
                return;
            }
            else
            {
                checkRegex.Checked = true;
                checkCase.Checked = false;
                checkWord.Checked = false;
                return;
            }
        }

        /// <summary>
        /// Disposes the components container if there is one, then the base control with its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

    }
}
