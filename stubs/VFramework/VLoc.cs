// Stand-in for the maker's VFramework library, which cannot be had: the program's strings by key.
using System.Resources;

namespace VFramework
{
    public static class VLoc
    {
        /// <summary>
        /// The program's strings; the start hands them in.
        /// </summary>
        public static ResourceManager Resources { get; set; }

        public static string Get(string key)
        {
            return Resources.GetString(key);
        }
    }
}
