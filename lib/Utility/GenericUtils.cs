/*
 * Splits text into chunks of lineLength characters joined by Environment.NewLine; null or empty
 * text comes back unchanged.
 */
using System;
using System.Text;

namespace Utility
{
    public static class GenericUtils
    {
        /// <summary>
        /// Va a capo ogni lineLength caratteri.
        /// </summary>
        public static string InsertCRLFInString(string text, int lineLength)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            var builder = new StringBuilder();
            // With "ABCDEFG" and 3, the loop takes "ABC", "DEF" and then the shorter tail "G".
            for (int i = 0; i < text.Length; i += lineLength)
            {
                if (i > 0)
                    builder.Append(Environment.NewLine);
                builder.Append(text.Substring(i, Math.Min(lineLength, text.Length - i)));
            }
            return builder.ToString();
        }
    }
}
