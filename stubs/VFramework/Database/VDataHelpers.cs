// Stand-in for the maker's VFramework library, which cannot be had: helpers for data rows.
using System;
using System.Data;

namespace VFramework.Database
{
    public static class VDataHelpers
    {
        /// <summary>
        /// True and the value where the row's column holds one; false and 0 where it is empty.
        /// </summary>
        public static bool TryGetValue(DataRow row, string column, out decimal value)
        {
            object cell = row[column];
            if (Convert.IsDBNull(cell))
            {
                value = 0;
                return false;
            }

            value = Convert.ToDecimal(cell);
            return true;
        }
    }
}
