using System;

namespace Utilities
{
    public class Constants
    {
        //
        //  The letter tiles of the balls called board, one a row.
        //
        public static readonly String[] BALL_LABELS = { "B", "I", "N", "G", "O" };
    }
}
