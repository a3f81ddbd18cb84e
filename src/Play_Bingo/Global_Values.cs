/*
 * Static state shared across the program with no instance: Build_Balls_Called_List fills
 * balls_called_list and Program adds those tiles to the main window, Pattern_Choice writes
 * pattern_wanted and picture_box_chosen as boxes are clicked and reads Kind to accept a pattern,
 * and Program puts pattern_wanted in the window title once the dialog closes. Since every reader
 * and writer shares these fields, tests that change them run one at a time and put Kind back
 * afterwards.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Utilities;

namespace Play_Bingo
{
    public class Global_Values
    {
        #region Balls Called
        //
        //  Filled by Build_Balls_Called_List: balls 1 to 75, then the B I N G O tiles.
        //
        public static List<Panel> balls_called_list = new List<Panel>();
        /// <summary>
        /// Back color of the 75 numbered tiles; the B I N G O tiles are white instead.
        /// </summary>
        public static Color BALLS_CALLED_PANEL_BACKCOLOR = Color.LightYellow;
        #endregion
        #region Pattern Choice
        /// <summary>
        /// NONE until a pattern is picked, and again when the dialog opens or the chosen box is
        /// clicked a second time; after a pick the title reads, for example, "Play Bingo -
        /// BLACKOUT".
        /// </summary>
        public static Build_Templates.Patterns pattern_wanted = Build_Templates.Patterns.NONE;
        //
        //  A field, as Pattern_Choice passes it by ref.
        //
        public static PictureBox picture_box_chosen;
        //
        //  Every pattern of the dialog with the group it stands in.
        //
        public static Dictionary<Build_Templates.Patterns, Build_Templates.Kinds> Kind =
            new Dictionary<Build_Templates.Patterns, Build_Templates.Kinds>
        {
            { Build_Templates.Patterns.HORIZONTAL, Build_Templates.Kinds.DYNAMIC },
            { Build_Templates.Patterns.VERTICAL, Build_Templates.Kinds.DYNAMIC },
            { Build_Templates.Patterns.DIAGONAL, Build_Templates.Kinds.DYNAMIC },
            { Build_Templates.Patterns.DOUBLE_HORIZONTAL, Build_Templates.Kinds.DYNAMIC },
            { Build_Templates.Patterns.DOUBLE_VERTICAL, Build_Templates.Kinds.DYNAMIC },
            { Build_Templates.Patterns.VERTICAL_HORIZONTAL, Build_Templates.Kinds.DYNAMIC },
            { Build_Templates.Patterns.POSTAGE_STAMP, Build_Templates.Kinds.DYNAMIC },
            { Build_Templates.Patterns.CORNER_POSTAGE_STAMP, Build_Templates.Kinds.DYNAMIC },
            { Build_Templates.Patterns.SIX_PACK, Build_Templates.Kinds.DYNAMIC },
            { Build_Templates.Patterns.RAILROAD_TRACKS, Build_Templates.Kinds.STATIC },
            { Build_Templates.Patterns.B_AND_O, Build_Templates.Kinds.STATIC },
            { Build_Templates.Patterns.BLACKOUT, Build_Templates.Kinds.STATIC },
            { Build_Templates.Patterns.SMALL_FRAME, Build_Templates.Kinds.STATIC },
            { Build_Templates.Patterns.LARGE_FRAME, Build_Templates.Kinds.STATIC },
            { Build_Templates.Patterns.SMALL_DIAMOND, Build_Templates.Kinds.STATIC },
            { Build_Templates.Patterns.LARGE_DIAMOND, Build_Templates.Kinds.STATIC },
            { Build_Templates.Patterns.LETTER_X, Build_Templates.Kinds.STATIC },
            { Build_Templates.Patterns.FOUR_CORNERS, Build_Templates.Kinds.STATIC }
        };
        #endregion
    }
}
