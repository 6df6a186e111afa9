/*
 * Undoes the transforms in cipher. DeCesar and DeVigenèreCypher shift ASCII letters back and keep
 * their case, passing every other character through unchanged. DeBinary reads space-separated
 * base-2 codes and turns each one back into a character.
 */
using System;
using System.Text;

namespace WpfApp1
{
    public class decypher
    {
        public static string DeCesar(string text)
        {
            var res = new StringBuilder();
            foreach (var c in text)
            {
                if (char.IsAsciiLetter(c))
                {
                    var a = char.IsUpper(c) ? 'A' : 'a';
                    // Adding 26 keeps the value non-negative before the modulo, because C# % keeps
                    // the sign of its left operand; for 'a': 97 - 3 - 97 + 26 = 23, which gives
                    // 'x'.
                    res.Append((char)((c - 3 - a + 26) % 26 + a));
                }
                else
                {
                    res.Append(c);
                }
            }
            return res.ToString();
        }
        public static string DeBinary(string text)
        {
            var res = new StringBuilder();
            // RemoveEmptyEntries skips the empty pieces left by repeated, leading or trailing
            // spaces, so "1000001  1000010" still decodes to "AB".
            foreach (var code in text.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            {
                res.Append((char)Convert.ToInt32(code, 2));
            }
            return res.ToString();
        }

        public static string DeVigenèreCypher(string text, string key)
        {
            var res = new StringBuilder();
            for (int i = 0, j = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (char.IsAsciiLetter(c))
                {
                    var a = char.IsUpper(c) ? 'A' : 'a';
                    // This key shift is the same one encryption computes, and j advances only on
                    // letters, so each letter is shifted back by the amount it was shifted
                    // forward.
                    var k = ((char.ToLower(key[j]) - 'a') % 26 + 26) % 26;
                    // For 'c' with key 'b': k = 1, then 99 - 1 - 97 + 26 = 27, and 27 % 26 = 1
                    // gives 'b'.
                    res.Append((char)((c - k - a + 26) % 26 + a));
                    if (++j == key.Length)
                    {
                        j = 0;
                    }
                }
                else
                {
                    res.Append(c);
                }
            }
            return res.ToString();
        }
    }

}
