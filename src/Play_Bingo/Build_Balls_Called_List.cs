using System;
using System.Windows.Forms;
using System.Drawing;
using Utilities;

namespace Play_Bingo
{
    public class Build_Balls_Called_List
    {
        private const string BALLS_CALLED_PANEL_FONT_FAMILY = "Arial Bold";
        private const Int32 BALLS_CALLED_PANEL_FONT_SIZE = 20;
        private const Int32 BALLS_CALLED_PANEL_HEIGHT = 74;
        private const Int32 BALLS_CALLED_PANEL_OFFSET = 3;
        private const Int32 BALLS_CALLED_PANEL_PER_ROW = 15;
        private const Int32 BALLS_CALLED_PANEL_WIDTH = 74;
        private Color BALLS_CALLED_PANEL_FORECOLOR = Color.Black;
        private Font BALLS_CALLED_PANEL_FONT = new Font(BALLS_CALLED_PANEL_FONT_FAMILY, BALLS_CALLED_PANEL_FONT_SIZE);
        private const Int32 ROWS_IN_BALLS_CALLED_PAN = 5;
        private const TextFormatFlags TEXT_FORMAT_FLAGS = TextFormatFlags.HorizontalCenter |
            TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;

        private Panel build_balls_called_panel(Int32 x, Int32 y,
            Size size, String text, Font font,
            Color backcolor, Color forecolor)
        {
            Label theLabel = new Label();
            Point thePoint = new Point();
            Size labelSize;

            //  Create a panel to hold the ball called number and place
            //    it at the X,Y starting point desired, then set its size
            //    and border.  Color the panel to our preference.
            Panel thePanel = new Panel();
            // Layout stays suspended while the location, size and child label are set, and resumes
            // after the label is added.
            thePanel.SuspendLayout();
            thePanel.Location = new System.Drawing.Point(x, y);
            thePanel.Size = size;
            thePanel.BorderStyle = BorderStyle.FixedSingle;
            thePanel.BackColor = backcolor;
            //
            //  Create a label to display the text in the panel.
            //  Then set the label's text, and background and foreground to our prefered values.
            //  Set the font type, size, and what not.

            theLabel.Text = text;
            theLabel.BackColor = Color.Transparent;
            theLabel.ForeColor = forecolor;
            theLabel.Font = font ?? BALLS_CALLED_PANEL_FONT;
            //  Measure the text's dimensions. Then figure out the proper X and Y offsets to recenter the label
            //  in the panel we built .
            labelSize = TextRenderer.MeasureText(text, font, size, TEXT_FORMAT_FLAGS);
            // Centring offset inside the panel, e.g. a 74-wide panel with a 30-wide text gives X =
            // (74 - 30) / 2 = 22.
            thePoint.X = (size.Width - labelSize.Width) / 2;
            thePoint.Y = (size.Height - labelSize.Height) / 2;
            theLabel.Location = thePoint;
            theLabel.Size = labelSize;
            //
            //  Add the label to the panel.
            //
            thePanel.Controls.Add(theLabel);
            //
            //  Resume the panel's layout.
            //
            thePanel.ResumeLayout(false);
            //
            //  Return the panel to the caller.
            //
            return thePanel;

        }
        /// <summary>
        /// Returns a null font unchanged, and a font that is already bold as the same object.
        /// </summary>
        private Font embolden_font(Font font)
        {
            Font emboldened_font = font;

            //  Check we have a valid font...
            //
            if (font != null)
            {
                FontStyle oldstyle = font.Style;
                //
                //  Only do this if not bold ... 
                //
                if ((oldstyle & FontStyle.Bold) == 0)
                {
                    //
                    //  Set the bold to true by ORing the bold bit into the style
                    //
                    oldstyle |= FontStyle.Bold;
                    // A new Font is made only when bold has to be added; otherwise the caller gets
                    // back the same instance it passed in.
                    emboldened_font = new Font(font, oldstyle);
                }
            }
            //
            //  Go back to the caller with the emboldened font.
            //
            return emboldened_font;
        }
        /// <summary>
        /// Fills the shared list with 80 panels: indexes 0 to 74 hold balls 1 to 75 in row order,
        /// then indexes 75 to 79 hold the five letter tiles. The list is cleared first, so calling
        /// this again rebuilds rather than appends.
        /// </summary>
        public void build_balls_called_list()
        {
            Int32 ball = 1;
            Size size = new Size(BALLS_CALLED_PANEL_WIDTH, BALLS_CALLED_PANEL_HEIGHT);
            Int32 x_start_point = 80;
            Int32 y_start_point = BALLS_CALLED_PANEL_OFFSET;
            // The step of 77 is the 74-pixel tile plus a 3-pixel gap, so ball 15 sits at X = 80 +
            // 14 * 77 = 1158.
            Int32 x_offset = 77;
            Int32 y_offset = 77;
            //
            //  Clear out the balls called list.
            //
            Global_Values.balls_called_list.Clear();
            //
            //  For numbered balls and rows of 15 
            //
            for (int i = 1; i <= ROWS_IN_BALLS_CALLED_PAN; i++)
            {
                for (int j = 1; j <= BALLS_CALLED_PANEL_PER_ROW; j++)
                {
                    Global_Values.balls_called_list.Add(build_balls_called_panel(x_start_point, y_start_point, size,
                        ball.ToString(), BALLS_CALLED_PANEL_FONT, Global_Values.BALLS_CALLED_PANEL_BACKCOLOR,
                        BALLS_CALLED_PANEL_FORECOLOR));
                    ball++;
                    x_start_point += x_offset;
                }
                // Each row starts again at X = 80, which leaves the column from X = 3 to 77 free
                // for the letter tiles.
                x_start_point = 80;
                y_start_point += y_offset;
            }
            //
            //  For the B I N G O offset to the first slot on the row of 15, and increment in rows for each
            //     ball served in that position per row
            //
            x_start_point = BALLS_CALLED_PANEL_OFFSET;
            y_start_point = BALLS_CALLED_PANEL_OFFSET;
            for (int i = 0; i < ROWS_IN_BALLS_CALLED_PAN; i++)
            {
                Global_Values.balls_called_list.Add(build_balls_called_panel(x_start_point, y_start_point, size,
                    Constants.BALL_LABELS[i], embolden_font(BALLS_CALLED_PANEL_FONT),
                    Color.White, Color.Red));
                y_start_point += y_offset;
            }
        }
    }
}
