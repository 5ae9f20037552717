/*
 * Checks the main window's title, icon and pictures at start, and that each menu item opens its
 * own window showing the expected content. It also checks the texts and answers that
 * MessageService and MessageDialog give for warnings, messages, errors and typed input.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Mirevik.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_opens_the_main_window_with_its_pictures()
        {
            Interface f = Ui.Open();

            Assert.Equal("Talvilix sync folders", Ui.Run(() => f.Text));
            Assert.NotNull(Ui.Run(() => f.Icon));
            foreach (string picture in new[] { "addfolderL", "addfolderR", "sync", "checkmissing", "checkdate", "checksize", "repairb", "fixdatesb", "clean", "syncmode" })
            {
                Assert.NotNull(Ui.Run(() => Ui.Get<PictureBox>(f, picture).Image));
            }
            Ui.Close(f);
        }

        /// <summary>
        /// Each case gives a click handler, the window type it opens, the control that holds the
        /// content and a text that control must contain.
        /// </summary>
        [Theory]
        [InlineData("pngcred_Click", typeof(pngcredits), "pngs", "sync_48")]
        [InlineData("documentationToolStripMenuItem_Click", typeof(documentation), "doc", "repair files differences")]
        [InlineData("armandDorlabexToolStripMenuItem_Click", typeof(ArmandDorlabex), "copyright", "© Paul Verdier")]
        public void Each_menu_item_opens_its_window(string handler, Type window, string content, string shown)
        {
            Interface f = Ui.Open();

            Ui.Click(f, handler);

            Form opened = Ui.Run(() => Application.OpenForms.Cast<Form>().Single(w => w.GetType() == window));
            string text = Ui.Run(() =>
            {
                Control c = Ui.Get<Control>(opened, content);
                ListBox list = c as ListBox;
                // A list box's Text is only its selected item, so its items are joined one per
                // line; any other control gives its Text.
                return list != null ? string.Join("\n", list.Items.Cast<string>()) : c.Text;
            });
            Assert.Contains(shown, text);
            Ui.Close(opened);
            Ui.Close(f);
        }

        [Fact]
        public void The_warning_answers_OK_when_confirmed_and_cancel_otherwise()
        {
            var io = new MessageService();
            string answer = null;

            // w returns what ShowWarning answers: OK when confirmed and cancel otherwise.
            string said = Ui.Answer(() => answer = io.w("sure ?"), ok: true);
            Assert.Equal("warning: sure ?", said);
            Assert.Equal("OK", answer);

            Ui.Answer(() => answer = io.w("sure ?"), ok: false);
            Assert.Equal("cancel", answer);
        }

        [Fact]
        public void Messages_and_errors_show_their_own_titles()
        {
            var io = new MessageService();

            Assert.Equal("message: hello", Ui.Answer(() => io.m("hello")));
            Assert.Equal("error: broken", Ui.Answer(() => io.e("broken")));
        }

        [Fact]
        public void The_input_mode_returns_what_was_typed()
        {
            string answer = null;

            // The before callback fills inputbox, and ShowInput is expected to return that text.
            string said = Ui.Answer(() => answer = new MessageDialog().ShowInput("name ?"), ok: true,
                before: d => Ui.Get<TextBox>(d, "inputbox").Text = "typed");

            Assert.Equal("input: name ?", said);
            Assert.Equal("typed", answer);
        }
    }
}
