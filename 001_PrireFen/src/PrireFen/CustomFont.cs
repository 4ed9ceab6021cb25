namespace PrireFen;

/// <summary>
/// Holds the display font name and size as strings.
/// </summary>
internal class CustomFont {
    public static string textFont = "";
    public static string textFontSize = "";

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ReadThemeXml() {
        // Any failure while loading or reading the file, including a missing font or size node
        // (which throws on InnerText), replaces both values with defaults, so they never keep a
        // mix of file and default values.
        try {
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.Load(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(644));
            System.Xml.XmlNode fontNode = document.SelectSingleNode(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(676));
            CustomFont.textFont = fontNode.SelectSingleNode(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(692)).InnerText;
            CustomFont.textFontSize = fontNode.SelectSingleNode(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(712)).InnerText;
        } catch {
            CustomFont.textFont = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(740);
            CustomFont.textFontSize = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(752);
        }
    }
}
