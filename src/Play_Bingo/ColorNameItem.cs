/*
 * Pairs a color with a name, both exposed as read-write properties. The parameterless and
 * name-only constructors default the color to black and the name to that color's string form. The
 * two-argument constructors accept the arguments in either order.
 */
using System;
using System.Drawing;

namespace Play_Bingo
{
    public class ColorNameItem
    {
        private Color item_color;
        private String item_name;

        private void initialize_members()
        {
            item_color = Color.Black;
            item_name = item_color.ToString();
        }

        public ColorNameItem()
        {
            initialize_members();
        }

        /// <summary>
        /// The given name replaces the default name, but the color stays black.
        /// </summary>
        public ColorNameItem(String item_name)
        {
            initialize_members();
            ItemName = item_name;
        }

        public ColorNameItem(Color item_color, String item_name)
        {
            ItemColor = item_color;
            ItemName = item_name;
        }

        public ColorNameItem(String item_name, Color item_color)
        {
            ItemColor = item_color;
            ItemName = item_name;
        }

        public Color ItemColor { get { return item_color; } set { item_color = value; } }
        public String ItemName { get { return item_name; } set { item_name = value; } }
    }
}
