/*
 * Checks the layout of the balls called board after building it twice, so a rebuild must leave the
 * same 80 tiles rather than add more; tests run one at a time because they share the static lists.
 */
using System.Drawing;
using System.Windows.Forms;
using Play_Bingo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Play_Bingo.Tests
{
    public class Build_Balls_Called_List_Tests
    {
        [Fact]
        public void board_holds_75_balls_in_rows_of_15_then_the_bingo_letters()
        {
            Build_Balls_Called_List builder = new Build_Balls_Called_List();
            builder.build_balls_called_list();
            builder.build_balls_called_list();

            Assert.Equal(80, Global_Values.balls_called_list.Count);
            for (int n = 1; n <= 75; n++)
            {
                Panel ball = Global_Values.balls_called_list[n - 1];
                Assert.Equal(n.ToString(), ball.Controls[0].Text);
                // Tiles are 77 pixels apart in rows of 15 starting at X 80, so ball 16 starts row
                // two at (80, 80) and ball 75 sits at (1158, 311).
                Assert.Equal(new Point(80 + ((n - 1) % 15) * 77, 3 + ((n - 1) / 15) * 77), ball.Location);
                Assert.Equal(Global_Values.BALLS_CALLED_PANEL_BACKCOLOR, ball.BackColor);
            }
            string[] letters = { "B", "I", "N", "G", "O" };
            for (int i = 0; i < 5; i++)
            {
                Panel tile = Global_Values.balls_called_list[75 + i];
                Label label = (Label)tile.Controls[0];
                Assert.Equal(letters[i], label.Text);
                // The letters fill the column at X 3, one per row, so O lies at Y 311 beside ball
                // 61.
                Assert.Equal(new Point(3, 3 + i * 77), tile.Location);
                Assert.True(label.Font.Bold);
                Assert.Equal(Color.Red, label.ForeColor);
                Assert.Equal(Color.White, tile.BackColor);
            }
        }
    }
}
