namespace Utilities
{
    public class Build_Templates
    {
        #region Enumerations
        //
        //  One member for each Tag of the Pattern Choice picture boxes.
        //
        public enum Patterns
        {
            NONE,
            HORIZONTAL,
            VERTICAL,
            DIAGONAL,
            DOUBLE_HORIZONTAL,
            DOUBLE_VERTICAL,
            VERTICAL_HORIZONTAL,
            POSTAGE_STAMP,
            CORNER_POSTAGE_STAMP,
            SIX_PACK,
            RAILROAD_TRACKS,
            B_AND_O,
            BLACKOUT,
            SMALL_FRAME,
            LARGE_FRAME,
            SMALL_DIAMOND,
            LARGE_DIAMOND,
            LETTER_X,
            FOUR_CORNERS
        }
        //
        //  The Pattern Choice groups: Dynamic Patterns and Static Patterns.
        //
        public enum Kinds
        {
            NONE,
            DYNAMIC,
            STATIC
        }
        #endregion
    }
}
