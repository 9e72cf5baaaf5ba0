namespace TalveVia
{
    /// <summary>
    /// The program's own strings live in a table hidden from the reader that is not part of this
    /// source, and they stay hidden. Get returns a placeholder for each id instead: the id between
    /// two control characters, distinct per id, never empty and absent from ordinary text, so
    /// Decrypt runs and matches no real text.
    /// </summary>
    internal static class StringTable
    {
        public static string Get(int id)
        {
            return "\u0001" + id + "\u0001";
        }
    }
}
