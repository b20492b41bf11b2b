using System;

namespace UtilNs
{
    /// <summary>
    /// Reads a value of the asked type from table text. An int array is written with commas:
    /// "1001,1002".
    /// </summary>
    public static class UtilParse
    {
        public static bool TryParse(Type type, string text, out object value)
        {
            value = null;
            if (type != typeof(int[])) return false;

            var parts = text.Split(',');
            var ary   = new int[parts.Length];
            for (var i = 0; i < parts.Length; ++i)
            {
                if (!int.TryParse(parts[i], out ary[i])) return false;
            }

            value = ary;
            return true;
        }
    }
}
