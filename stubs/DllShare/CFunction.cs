/*
 * Stand-in for the maker's shared library DllShare, which is not in this repository: conversions
 * of a control's value.
 */
namespace DllShare
{
    public static class CFunction
    {
        /// <summary>
        /// The whole number that the object's text holds, 0 when it holds none.
        /// </summary>
        public static int ObjectToInt(object Data)
        {
            return int.TryParse(ObjectToString(Data), out int Value) ? Value : 0;
        }

        public static string ObjectToString(object Data)
        {
            return Data?.ToString() ?? string.Empty;
        }
    }
}
