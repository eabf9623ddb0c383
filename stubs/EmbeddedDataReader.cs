// Stand-in for the program's hidden table of constants, which the module reads its own numbers from.
// The table is left hidden: nothing decodes it, and every offset reads as 0.
namespace App.Licensing {
    internal static class EmbeddedDataReader {
        internal static int ReadInt32(int offset) {
            return 0;
        }

        internal static double ReadDouble(int offset) {
            return 0.0;
        }
    }
}
