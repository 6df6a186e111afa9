using System;
using System.Collections.Generic;
using System.Text;

namespace WpfApp1
{
    public class cipher
    {
        public static char OnClick(string text)
        {
            return 'c';
        }

        public static string Cesar(string text)
        {

            var res = new StringBuilder();
            foreach (var t in text)
            {
                if (char.IsAsciiLetter(t))
                {
                    var a = char.IsUpper(t) ? 'A' : 'a';
                    // Wraps within the alphabet, keeping case: 'x' gives (23 + 3) % 26 = 0, which
                    // is 'a'.
                    res.Append((char)((t + 3 - a) % 26 + a));
                }
                else
                {
                    res.Append(t);
                }
            }
            return res.ToString();
        }

        public static string Binary(string text)
        {
            var codes = new List<string>();

            foreach (char s in text)
            {
                // No padding to a fixed width: 'A' (65) becomes "1000001" and a space (32) becomes
                // "100000". The space separators are what keep the codes apart.
                codes.Add(Convert.ToString((int)s, 2));
            }

            return string.Join(" ", codes);
        }

        /// <summary>
        /// Key position j advances only on letters a-z and A-Z, so other characters do not use up
        /// key letters. The key must be non-empty, since key[0] is read for the first letter.
        /// </summary>
        public static string VigenèreCypher(string text, string key)
        {
            var res = new StringBuilder();
            for (int i = 0, j = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (char.IsAsciiLetter(c))
                {
                    var a = char.IsUpper(c) ? 'A' : 'a';
                    // Key letters are lowercased, so 'B' and 'b' both shift by 1. Any other key
                    // character is brought into 0-25, so the result stays a letter.
                    var k = ((char.ToLower(key[j]) - 'a') % 26 + 26) % 26;
                    res.Append((char)((c + k - a) % 26 + a));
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
