/*
 * Checks a UserReplace bar from the outside. Each test gets a fresh fixture that docks the bar
 * over a rich text box in a shown form, then types into the box and the two fields, clicks buttons
 * and menu items found by name, and asserts on the box's text and selection. Dispose closes that
 * form. The stack test runs a formless fixture on a thread of its own.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TextEditor.Tests
{
    public class UserReplaceTests : IDisposable
    {
        private readonly Form form = new Form();
        private readonly RichTextBox rtb = new RichTextBox();
        private readonly UserReplace bar;

        /// <summary>
        /// xUnit calls this constructor for every test, so no state carries over between tests.
        /// </summary>
        public UserReplaceTests() : this(true)
        {
        }

        // inForm false: the bar and its box stand alone, with no form to paint each change
        private UserReplaceTests(bool inForm)
        {
            bar = new UserReplace(rtb);
            if (inForm)
            {
                rtb.Dock = DockStyle.Fill;
                bar.Dock = DockStyle.Top;
                form.Controls.Add(rtb);
                form.Controls.Add(bar);
                form.Show();
            }
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches the bar's controls recursively and casts the first hit; a missing name
            // throws.
            return (T)bar.Controls.Find(name, true)[0];
        }

        private ToolStripMenuItem Menu(string name)
        {
            // The settings are the drop-down items under menuSettings on menuStrip.
            ToolStripMenuItem settings = (ToolStripMenuItem)Find<MenuStrip>("menuStrip").Items["menuSettings"];
            return (ToolStripMenuItem)settings.DropDownItems[name];
        }

        private void Fill(string text, string replace, string by)
        {
            rtb.Text = text;
            Find<TextBox>("fieldReplace").Text = replace;
            Find<TextBox>("fieldBy").Text = by;
        }

        private void Replace()
        {
            Find<Button>("butReplace").PerformClick();
        }

        private void ReplaceAll()
        {
            Find<Button>("butReplaceAll").PerformClick();
        }

        private static void Raise(Control control, string method)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void ReplaceSelectsTheReplacementGoesOnAndStartsAgainAtTheTop()
        {
            Fill("a a", "a", "ab");

            Replace();
            Assert.Equal("ab a", rtb.Text);
            Assert.Equal(0, rtb.SelectionStart);
            Assert.Equal(2, rtb.SelectionLength);

            // The search goes on after the replacement, so the "a" inside "ab" is skipped and the
            // one at 3 is taken.
            Replace();
            Assert.Equal("ab ab", rtb.Text);
            Assert.Equal(3, rtb.SelectionStart);

            Replace(); // no match left after the second one
            // The end has been passed, so this one starts at the top and turns "ab" into "abb".
            Replace();
            Assert.Equal("abb ab", rtb.Text);
        }

        [Fact]
        public void SpacesAroundTheReplaceFieldAreIgnored()
        {
            // Trimmed to "cat", the field matches before the period, where a trailing space could
            // not.
            Fill("a cat.", " cat ", "dog");
            Replace();
            Assert.Equal("a dog.", rtb.Text);
        }

        [Theory]
        [InlineData("", "dog bat dog condog dog")]
        [InlineData("checkCase", "dog bat Cat condog dog")]
        [InlineData("checkWord", "dog bat dog concat dog")]
        public void ReplaceAllHonoursTheSettings(string setting, string expected)
        {
            // By default case and word edges are ignored, so all four cats become "dog", the one
            // inside "concat" included; checkCase spares "Cat" and checkWord spares "concat".
            Fill("cat bat Cat concat cat", "cat", "dog");
            if (setting.Length > 0)
            {
                Menu(setting).PerformClick();
            }

            ReplaceAll();

            Assert.Equal(expected, rtb.Text);
        }

        // Replace All through a fixture of its own, on a thread whose small stack a call per match
        // overflows within 2000 matches, or 1000 with Use Regex; null when it runs past a minute.
        private static string ReplaceAllOnASmallStack(string text, string replace, string by, bool regex)
        {
            // Stays null if the thread has not finished when Join times out.
            string result = null;
            Thread thread = new Thread(() =>
            {
                using (UserReplaceTests fixture = new UserReplaceTests(false))
                {
                    fixture.Fill(text, replace, by);
                    if (regex)
                    {
                        fixture.Menu("checkRegex").PerformClick();
                    }
                    fixture.ReplaceAll();
                    result = fixture.rtb.Text;
                }
            }, 64 * 1024);
            // Background, so a thread still running after the timeout cannot keep the test process
            // alive.
            thread.IsBackground = true;
            thread.Start();
            thread.Join(TimeSpan.FromMinutes(1));
            return result;
        }

        [Fact]
        public void ReplaceAllEndsOnThousandsOfMatchesAndOnEmptyRegexMatches()
        {
            Assert.Equal(new string('b', 2000), ReplaceAllOnASmallStack(new string('a', 2000), "a", "b", false));
            string many = new string('a', 1000);
            // "x*" matches empty at each of the 1001 positions around the 1000 letters, so "#"
            // lands before every "a" and once at the end.
            Assert.Equal("#" + many.Replace("a", "a#"), ReplaceAllOnASmallStack(many, "x*", "#", true));
        }

        [Fact]
        public void UseRegexDrivesBothButtons()
        {
            Fill("a1 b22 c333", "[0-9]+", "#");
            Menu("checkRegex").PerformClick();

            Replace();
            Assert.Equal("a# b22 c333", rtb.Text);
            Assert.Equal(1, rtb.SelectionStart);
            Assert.Equal(1, rtb.SelectionLength);

            rtb.Text = "a1 b22 c333"; // Replace All starts at the top, not after the last Replace
            ReplaceAll();
            Assert.Equal("a# b# c#", rtb.Text);

            // "[" is not a valid pattern; Replace All then leaves the text as it was.
            Find<TextBox>("fieldReplace").Text = "[";
            ReplaceAll();
            Assert.Equal("a# b# c#", rtb.Text);

            Fill("abc", "x*", "#"); // empty matches: each is passed over, and after the last at the end the top comes next
            for (int i = 0; i < 5; i++)
            {
                Replace();
            }
            // Four clicks give "#a#b#c#", one per empty match at 0 to 3 of "abc", skipping the
            // empty match right after each inserted "#"; the fifth begins at the top and adds the
            // leading "#".
            Assert.Equal("##a#b#c#", rtb.Text);

            Fill("abc", "x*", "#");
            ReplaceAll();
            // Replace All inserts four "#" and leaves the next Replace at the top, which adds the
            // fifth.
            Replace();
            Assert.Equal("##a#b#c#", rtb.Text);
        }

        [Fact]
        public void UseRegexAndTheOtherSettingsExcludeEachOther()
        {
            Menu("checkCase").PerformClick();
            Menu("checkWord").PerformClick();
            Assert.True(Menu("checkCase").Checked && Menu("checkWord").Checked);

            // Ticking checkRegex unticks both checkCase and checkWord.
            Menu("checkRegex").PerformClick();
            Assert.True(Menu("checkRegex").Checked);
            Assert.False(Menu("checkCase").Checked || Menu("checkWord").Checked);

            // Ticking checkWord or checkCase clears checkRegex, and a second click on a ticked
            // item unticks it.
            Menu("checkWord").PerformClick();
            Assert.False(Menu("checkRegex").Checked);

            Menu("checkRegex").PerformClick();
            Menu("checkCase").PerformClick();
            Assert.False(Menu("checkRegex").Checked);
            Menu("checkCase").PerformClick();
            Assert.False(Menu("checkCase").Checked);
        }

        [Fact]
        public void ClosePictureShowsTheOtherImageOnHoverAndHidesTheBar()
        {
            PictureBox close = Find<PictureBox>("butClose");
            // The top-left pixel tells which of the two images is shown.
            Color leave = ((Bitmap)close.Image).GetPixel(0, 0);

            Raise(close, "OnMouseEnter");
            Assert.NotEqual(leave, ((Bitmap)close.Image).GetPixel(0, 0));
            Raise(close, "OnMouseLeave");
            Assert.Equal(leave, ((Bitmap)close.Image).GetPixel(0, 0));

            Raise(close, "OnClick");
            Assert.False(bar.Visible);
        }

        [Fact]
        public void FindMyTextAndResetServeTheHost()
        {
            Fill("a cat a", "a", "ab");
            // FindMyText gives the index of the first match at or after the start, here 2, and -1
            // when none follows.
            Assert.Equal(2, bar.FindMyText("cat", 0));
            Assert.Equal(-1, bar.FindMyText("cat", 3));
            Assert.Equal(-1, bar.FindMyText("dog", 0));

            Replace();
            // The first Replace made "ab cat a"; after Reset the next one starts at the top and
            // hits that "ab" again.
            bar.Reset();
            Replace();
            Assert.Equal("abb cat a", rtb.Text);
        }

        [Fact]
        public void AnEmptyFieldReplacesNothingAndEditingAFieldStartsAtTheTop()
        {
            Fill("a a", "a", "");
            ReplaceAll();
            Assert.Equal("a a", rtb.Text);

            Find<TextBox>("fieldBy").Text = "ab";
            Replace();
            // Changing "by" sends the search back to the top, so the next Replace hits the "a" in
            // "ab", giving "acb a".
            Find<TextBox>("fieldBy").Text = "ac";
            Replace();
            Assert.Equal("acb a", rtb.Text);
        }
    }
}
