/*
 * Keeps the display font and the theme colours and logo as static strings shared across the
 * program, filled from one XML document whose path comes from the string table.
 * InitializationReadXml calls ReadThemeXml first and then reads the theme values from the same
 * node. Each read has its own try block, so a failed font read leaves the theme read untouched,
 * and the other way round. Until InitializationReadXml runs, every field holds an empty string.
 */
namespace PrireFen;

/// <summary>
/// Holds the display font name and size, and the custom theme's colours and logo, as strings.
/// </summary>
internal class CustomTheme {
    public static string textFont = "";
    public static string textFontSize = "";
    public static string captionColor = "";
    public static string navigatiomStripColor = "";
    public static string navigatiomStripColor_Down = "";
    public static string userCustomTheme = "";
    public static string customFontColor = "";
    public static string navigatiomStrip_Logo = "";

    /// <summary>
    /// Reads the font, then the theme from the same document by the same rule: any failure gives
    /// every theme value its default, which matches the default theme (caption "2" is black).
    /// </summary>
    public static void InitializationReadXml() {
        ReadThemeXml();
        try {
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.Load(ResourceLookup.StringTable.GetString(644));
            System.Xml.XmlNode themeNode = document.SelectSingleNode(ResourceLookup.StringTable.GetString(676));
            // A missing child makes SelectSingleNode return null and the InnerText access throw.
            // The catch then overwrites all six values, including ones already read, so the theme
            // never comes half from the file and half from the defaults.
            CustomTheme.captionColor = themeNode.SelectSingleNode("captionColor").InnerText;
            CustomTheme.navigatiomStripColor = themeNode.SelectSingleNode("navigatiomStripColor").InnerText;
            CustomTheme.navigatiomStripColor_Down = themeNode.SelectSingleNode("navigatiomStripColor_Down").InnerText;
            CustomTheme.userCustomTheme = themeNode.SelectSingleNode("userCustomTheme").InnerText;
            CustomTheme.customFontColor = themeNode.SelectSingleNode("customFontColor").InnerText;
            CustomTheme.navigatiomStrip_Logo = themeNode.SelectSingleNode("navigatiomStrip_Logo").InnerText;
        } catch {
            CustomTheme.captionColor = "2";
            CustomTheme.navigatiomStripColor = "Gainsboro";
            CustomTheme.navigatiomStripColor_Down = "WhiteSmoke";
            CustomTheme.userCustomTheme = "White";
            CustomTheme.customFontColor = "Black";
            CustomTheme.navigatiomStrip_Logo = ResourceLookup.StringTable.GetString(1012);
        }
    }

    /// <summary>
    /// Both font values are set together: if the name node is found but the size node is missing,
    /// the catch replaces the name already read as well.
    /// </summary>
    public static void ReadThemeXml() {
        try {
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.Load(ResourceLookup.StringTable.GetString(644));
            System.Xml.XmlNode fontNode = document.SelectSingleNode(ResourceLookup.StringTable.GetString(676));
            CustomTheme.textFont = fontNode.SelectSingleNode(ResourceLookup.StringTable.GetString(692)).InnerText;
            CustomTheme.textFontSize = fontNode.SelectSingleNode(ResourceLookup.StringTable.GetString(712)).InnerText;
        } catch {
            CustomTheme.textFont = ResourceLookup.StringTable.GetString(740);
            CustomTheme.textFontSize = ResourceLookup.StringTable.GetString(752);
        }
    }
}
