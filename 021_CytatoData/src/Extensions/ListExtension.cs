using System.Collections.Generic;
using System.Linq;

namespace Cytato.Data.Extensions
{
    public static class ListExtension
    {
        /// <summary>
        /// Method to convert a string list into a comma separated string. Duplicates values will be deleted.
        /// </summary>
        public static string ConvertToConcatString(this List<string> list)
        {
            string result = string.Empty;
            if (list == null) { return result; }
            list = list.Distinct().ToList();
            foreach (string item in list)
            {
                result = result + item + ", ";
            }

            if (result.Length > 2)
            {
                result = result.Remove(result.Length - 2, 2);
            }

            return result;
        }
    }
}
