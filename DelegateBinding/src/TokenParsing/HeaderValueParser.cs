namespace TokenParsing
{
    internal class HeaderValueParser
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HeaderValueParser()
        {
        }

        private static System.Collections.Hashtable cache = new System.Collections.Hashtable();
        private static bool loaded = false;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetFirstToken(string o)
        {
            // Null input throws. The part before the comma is not trimmed again: " a ,b " gives "a
            // ".
            string x = o.Trim();
            int y = x.IndexOf(',');
            if (y >= 0) x = x.Substring(0, y);
            return x;
        }
    }
}
