/*
 * Drives the Pattern Choice dialog without a user: each test opens it through initialize_form,
 * clicks its picture boxes and buttons found by name, and checks the shared pattern_wanted,
 * picture_box_chosen and the message box. Clicks toggle a single choice, OK refuses to close
 * without one, Cancel restores the pattern held before the dialog, Exit closes the owner too, and
 * a pattern missing from Kind is reported.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Play_Bingo;
using Utilities;
using Xunit;

namespace Play_Bingo.Tests
{
    public class Pattern_Choice_Tests
    {
        internal static T find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls and takes the first match; a name that is not found
            // throws, failing the test.
            return (T)parent.Controls.Find(name, true)[0];
        }
        //
        //  Clicks through the control's own OnMouseClick, so the form's wiring runs.
        //
        internal static void click(PictureBox picture_box)
        {
            // PictureBox has no PerformClick, so the protected OnMouseClick is called by
            // reflection to raise MouseClick with a left click at (0, 0).
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(picture_box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
        }

        private static Pattern_Choice open_dialog()
        {
            Pattern_Choice dialog = new Pattern_Choice();
            // initialize_form must report success, as Program only shows the dialog when it does.
            Assert.True(dialog.initialize_form());
            return dialog;
        }

        [Fact]
        public void a_click_chooses_a_pattern_another_moves_the_choice_and_a_second_click_clears_it()
        {
            Pattern_Choice dialog = open_dialog();
            PictureBox horizontal = find<PictureBox>(dialog, "horizontal_PB");
            PictureBox blackout = find<PictureBox>(dialog, "blackout_PB");

            click(horizontal);
            Assert.Equal(Build_Templates.Patterns.HORIZONTAL, Global_Values.pattern_wanted);
            Assert.Same(horizontal, Global_Values.picture_box_chosen);
            // Lime marks the chosen box; boxes not chosen keep SystemColors.Control.
            Assert.Equal(Color.Lime, horizontal.BackColor);

            click(blackout);
            Assert.Equal(Build_Templates.Patterns.BLACKOUT, Global_Values.pattern_wanted);
            Assert.Same(blackout, Global_Values.picture_box_chosen);
            Assert.Equal(SystemColors.Control, horizontal.BackColor);
            Assert.Equal(Color.Lime, blackout.BackColor);

            // Clicking the chosen box again clears the choice instead of keeping it.
            click(blackout);
            Assert.Equal(Build_Templates.Patterns.NONE, Global_Values.pattern_wanted);
            Assert.Null(Global_Values.picture_box_chosen);
            Assert.Equal(SystemColors.Control, blackout.BackColor);
        }

        [Fact]
        public void ok_stays_open_until_a_pattern_is_chosen()
        {
            Pattern_Choice dialog = open_dialog();
            // Shown so that Visible tells whether OK closed the dialog.
            dialog.Show();
            Button ok = find<Button>(dialog, "OK_BUT");

            ok.PerformClick();
            Assert.Equal("A pattern must be chosen or the pattern selection cancelled and the program exited",
                find<RichTextBox>(dialog, "messages_RTB").Text.Trim());
            Assert.True(dialog.Visible);

            click(find<PictureBox>(dialog, "six_pack_PB"));
            ok.PerformClick();
            Assert.False(dialog.Visible);
            Assert.Equal(Build_Templates.Patterns.SIX_PACK, Global_Values.pattern_wanted);
        }

        [Fact]
        public void cancel_puts_back_the_pattern_wanted_before_the_dialog()
        {
            Global_Values.pattern_wanted = Build_Templates.Patterns.LETTER_X;
            Pattern_Choice dialog = open_dialog();
            // Opening the dialog resets the pattern to NONE, yet Cancel brings back LETTER_X from
            // before.
            Assert.Equal(Build_Templates.Patterns.NONE, Global_Values.pattern_wanted);
            dialog.Show();

            click(find<PictureBox>(dialog, "horizontal_PB"));
            find<Button>(dialog, "cancel_BUT").PerformClick();
            Assert.False(dialog.Visible);
            Assert.Equal(Build_Templates.Patterns.LETTER_X, Global_Values.pattern_wanted);
        }

        [Fact]
        public void exit_closes_every_window()
        {
            Form main_form = new Form();
            main_form.Show();
            Pattern_Choice dialog = open_dialog();
            dialog.Show(main_form);

            find<Button>(dialog, "exit_BUT").PerformClick();
            // Exit disposes the owner as well as the dialog, so under Program it also ends the
            // main window's message loop.
            Assert.True(dialog.IsDisposed);
            Assert.True(main_form.IsDisposed);
        }

        [Fact]
        public void a_pattern_missing_from_kind_is_reported_and_clears_the_choice()
        {
            Dictionary<Build_Templates.Patterns, Build_Templates.Kinds> kind = Global_Values.Kind;
            // Kind is static and shared, so a copy without BLACKOUT replaces it and the finally
            // block restores the original even if an assertion fails.
            Global_Values.Kind = new Dictionary<Build_Templates.Patterns, Build_Templates.Kinds>(kind);
            Global_Values.Kind.Remove(Build_Templates.Patterns.BLACKOUT);
            try
            {
                Pattern_Choice dialog = open_dialog();
                click(find<PictureBox>(dialog, "horizontal_PB"));
                // Horizontal is chosen first to show that an unknown pattern clears an earlier
                // choice too.
                click(find<PictureBox>(dialog, "blackout_PB"));

                Assert.Equal("BLACKOUT is an unrecognized pattern name",
                    find<RichTextBox>(dialog, "messages_RTB").Text.Trim());
                Assert.Equal(Build_Templates.Patterns.NONE, Global_Values.pattern_wanted);
                Assert.Null(Global_Values.picture_box_chosen);
            }
            finally
            {
                Global_Values.Kind = kind;
            }
        }

        [Fact]
        public void every_picture_box_shows_an_image_of_a_known_pattern()
        {
            Pattern_Choice dialog = open_dialog();
            int picture_boxes = 0;
            // Only one level below the form is searched, so every picture box must sit directly in
            // a group control on the dialog to be counted.
            foreach (Control group in dialog.Controls)
            {
                foreach (Control control in group.Controls)
                {
                    PictureBox picture_box = control as PictureBox;
                    if (picture_box == null) continue;
                    picture_boxes++;
                    Assert.NotNull(picture_box.Image);
                    Build_Templates.Patterns pattern;
                    Assert.True(System.Enum.TryParse(picture_box.Tag.ToString(), out pattern));
                    Assert.True(Global_Values.Kind.ContainsKey(pattern));
                }
            }
            // Eighteen boxes, one for each entry of Kind.
            Assert.Equal(18, picture_boxes);
        }
    }
}
