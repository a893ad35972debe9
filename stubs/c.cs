// Stand-in for the hidden-string class `c`, whose table is not part of this source. Brand reads
// its names and paths through c.al(key); by this project's rules no real text is decoded or put
// here, so al returns the key's own decimal text and each property shows which key it read.
namespace Brand
{
    internal static class c
    {
        internal static string al(int id)
        {
            return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
