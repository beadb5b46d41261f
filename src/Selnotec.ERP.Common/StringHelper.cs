namespace Selnotec.ERP.Common
{
    /// <summary>
    /// String helpers of the ERP.
    /// </summary>
    public static class StringHelper
    {
        /// <summary>
        /// Full-width to half-width: the ideographic space becomes a space, U+FF01 to U+FF5E become
        /// U+0021 to U+007E, and every other character stays.
        /// </summary>
        public static string ToDBC(string input)
        {
            if (input == null) return null;
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == '\u3000')
                    c[i] = ' ';
                else if (c[i] >= '\uFF01' && c[i] <= '\uFF5E')
                    c[i] = (char)(c[i] - 0xFEE0);
            }
            return new string(c);
        }
    }
}
