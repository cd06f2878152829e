// Stand-in for the colour names of the original iTextSharp (not served here): src/ calls them
// BaseColor.WHITE, BLACK and GRAY, while the served port, iTextSharp.LGPLv2.Core, names them White,
// Black and Gray. These static extension members hand the old names on to the port's colours.
using iTextSharp.text;

public static class BaseColorNames
{
    extension(BaseColor)
    {
        public static BaseColor WHITE => BaseColor.White;
        public static BaseColor BLACK => BaseColor.Black;
        public static BaseColor GRAY => BaseColor.Gray;
    }
}
