/*
 * Runs the real entry point on its own STA thread and uses Application.Idle to play the user: once
 * the dialog shows it picks BLACKOUT and presses OK, and once no Pattern_Choice is open it reads
 * the title and closes the main window, which ends Application.Run and the thread.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Play_Bingo;
using Xunit;

namespace Play_Bingo.Tests
{
    public class Program_Tests
    {
        [Fact]
        public void main_shows_the_board_and_the_dialog_whose_choice_reaches_the_title()
        {
            Form main_form = null;
            int board_tiles = 0;
            string title = null;
            EventHandler drive = null;
            drive = (sender, e) =>
            {
                Pattern_Choice dialog = Application.OpenForms.OfType<Pattern_Choice>().FirstOrDefault();
                if (main_form == null && dialog != null && dialog.Visible)
                {
                    // The dialog is shown with the main window as owner, whose controls are only
                    // the 80 board tiles.
                    main_form = dialog.Owner;
                    board_tiles = main_form.Controls.Count;
                    Pattern_Choice_Tests.click(Pattern_Choice_Tests.find<PictureBox>(dialog, "blackout_PB"));
                    Pattern_Choice_Tests.find<Button>(dialog, "OK_BUT").PerformClick();
                }
                else if (main_form != null && dialog == null)
                {
                    Application.Idle -= drive;
                    title = main_form.Text;
                    main_form.Close();
                }
            };
            Thread program = new Thread(() =>
            {
                Application.Idle += drive;
                typeof(Pattern_Choice).Assembly.EntryPoint.Invoke(null, null);
            });
            program.IsBackground = true;
            program.SetApartmentState(ApartmentState.STA);
            program.Start();

            // A background thread with a time limit fails the test rather than hanging it if the
            // loop never ends.
            Assert.True(program.Join(60000));
            Assert.Equal(80, board_tiles);
            Assert.Equal("Play Bingo - BLACKOUT", title);
        }
    }
}
