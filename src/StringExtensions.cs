using System;

namespace Selvolia
{
    public static class StringExtensions
    {
        /// <summary>
        /// Throws an ArgumentException naming the parameter when the text is null, empty or white
        /// space.
        /// </summary>
        public static void ThrowIfNullOrWhiteSpace(this string _this, string _paramName)
        {
            if (string.IsNullOrWhiteSpace(_this))
            {
                throw new ArgumentException("The text must not be null, empty or white space.", _paramName);
            }
        }
    }
}
