using System.Drawing;

namespace AV
{
    /// <summary>
    /// Colours shared by the pages
    /// </summary>
    public static class Skin
    {
        public static readonly Color GlobalTextColor = Color.White;
        public static readonly Color LinksTextColor = Color.FromArgb(255, 84, 84);
        public static readonly Color ApDisabled = Color.FromArgb(255, 84, 84);
    }
}
