// Stand-in for the program's hidden string table, which the module reads its own strings from.
// The table is left hidden: nothing decodes it, and every offset reads as null.
namespace App.Licensing {
    internal static class StringTableReader {
        internal static string ReadString(int offset) {
            return null;
        }
    }
}
