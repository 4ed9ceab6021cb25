// Stand-in for the hidden string table of PrireFen, whose text is not part of this source: each id
// gives a marker made from the id alone, the same for the same id. It holds no text and decodes
// nothing.
namespace ResourceLookup
{
    internal static class StringTable
    {
        public static string GetString(int id)
        {
            return "#" + id;
        }
    }
}
