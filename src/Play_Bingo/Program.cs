using System;
using System.Drawing;
using System.Windows.Forms;

namespace Play_Bingo
{
    static class Program
    {
        private const string MAIN_FORM_TEXT = "Play Bingo";
        //
        //  The last tile of the board ends at X 1232, Y 385; the same 3-pixel offset is kept
        //    to the right and below.
        //
        private const Int32 MAIN_FORM_WIDTH = 1235;
        private const Int32 MAIN_FORM_HEIGHT = 388;

        static Form main_form;

        #region Entry Point
        /// <summary>
        /// builds the main window with the balls called board and runs the message loop
        /// </summary>
        [STAThread]
        static void Main()
        {
            main_form = new Form();
            main_form.Text = MAIN_FORM_TEXT;
            main_form.Icon = Properties.Resources.bingo_icon;
            main_form.ClientSize = new Size(MAIN_FORM_WIDTH, MAIN_FORM_HEIGHT);
            //
            //  Build the balls called board and put every tile on the main window.
            //
            new Build_Balls_Called_List().build_balls_called_list();
            main_form.Controls.AddRange(Global_Values.balls_called_list.ToArray());
            main_form.Shown += new EventHandler(main_form_Shown);
            //
            //  The dialog's Exit ends this loop with Application.Exit.
            //
            Application.Run(main_form);
        }
        #endregion
        #region Event Handlers
        /// <summary>
        /// opens the Pattern Choice dialog once the main window shows
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void main_form_Shown(object sender, EventArgs e)
        {
            Pattern_Choice pattern_choice = new Pattern_Choice();

            if (pattern_choice.initialize_form())
            {
                pattern_choice.FormClosed += new FormClosedEventHandler(pattern_choice_FormClosed);
                //
                //  Show and not ShowDialog: under Mono, Application.Exit inside ShowDialog
                //    leaves the process running.
                //
                pattern_choice.Show(main_form);
            }
        }
        /// <summary>
        /// shows the pattern wanted in the main window's title
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void pattern_choice_FormClosed(object sender, FormClosedEventArgs e)
        {
            main_form.Text = string.Format("{0} - {1}", MAIN_FORM_TEXT, Global_Values.pattern_wanted);
        }
        #endregion
    }
}
