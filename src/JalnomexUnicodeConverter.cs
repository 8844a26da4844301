/*
 * Converts text whose characters are one-character codes for Sinhala letters and signs into
 * Unicode Sinhala. The constructor builds the code table once per instance. ConvertToUnicode first
 * rewrites a few code sequences in the input, then walks it one character at a time with one
 * character of lookahead, moving a prefix vowel sign behind the letter that follows it. A fixed
 * series of StringBuilder replacements then reorders signs around zero-width-joiner sequences,
 * merges vowel pairs into single vowels and turns the codes È through ÿ into plain ASCII.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;

namespace ConverterTool
{
    class JalnomexUnicodeConverter
    {
        /// <summary>
        /// Maps each one-character input code to its Unicode output, which may be several
        /// characters long; filled in the constructor and only read afterwards.
        /// </summary>
        Hashtable conversionTable;
        public JalnomexUnicodeConverter()
        {
            conversionTable = this.GetConversionTable();
        }

        /// <summary>
        /// Null content throws on the first Replace; empty content yields an empty string, because
        /// the padded one-space string gives the loop no pass.
        /// </summary>
        public string ConvertToUnicode(string content)
        {
            StringBuilder strBuilder = new StringBuilder();

            // These rewrites run before the lookup so their results get translated: r# becomes rF,
            // giving ර then ු instead of ර then ැ, r$ gives ර then ූ, and ¢ becomes q`, giving ද
            // then ා.
            content = content.Replace("r#", "rF");
            content = content.Replace("r$", "rH");
            content = content.Replace("\\", "r~");
            content = content.Replace("¢", "q`");
            // Done before the loop so the pair becomes one character and is moved past the next
            // letter like a single ෙ; for @@k the result is කෛ.
            content = content.Replace("@@", "ෛ");
            // The trailing space gives the last real character a lookahead; the space itself is
            // never copied, since the loop stops one short of the end.
            content = content + " ";

            string aChar;
            string bChar;
            string aUnicode;
            string bUnicode;

            for (int index = 0; index < content.Length-1; index++)
            {
                aChar = content.Substring(index, 1);
                bChar = content.Substring(index + 1, 1);
                // Hashtable returns null for a missing key, so spaces, digits and any other
                // unmapped character are copied through unchanged.
                aUnicode = (string)conversionTable[aChar];
                bUnicode = (string)conversionTable[bChar];

                if (aUnicode == null)
                {
                    strBuilder.Append(aChar);
                    continue;
                }
                // A prefix sign before a character missing from the table stays where it is, and
                // that character is copied by the next pass of the loop.
                else if ((aUnicode.Equals("ෙ") || aUnicode.Equals("ෛ")) && bUnicode != null)
                {
                    // A prefix sign typed before its letter is written after it: for @k the table
                    // gives ෙ and ක, so ක then ෙ is appended, giving කෙ.
                    strBuilder.Append(bUnicode);
                    strBuilder.Append(aUnicode);
                    // Skips the letter just written so it is not appended a second time.
                    index++;
                }
                else
                {
                    strBuilder.Append(aUnicode);
                }
            }

            strBuilder = strBuilder.Replace("ේ\u200Dර්", "්\u200Dරේ");
            strBuilder = strBuilder.Replace("ෙ\u200Dා", "\u200Dො");
            strBuilder = strBuilder.Replace("ේ\u200Dරා්", "්\u200Dරෝ");
            strBuilder = strBuilder.Replace("ෙ\u200Dෟ", "\u200Dෞ");
            strBuilder = strBuilder.Replace("ෛ්\u200Dර", "්\u200Dරෛ");

            // A base vowel followed by a sign becomes the single independent vowel, for example අ
            // then ා becomes ආ, and ෙ then එ becomes ඓ.
            strBuilder = strBuilder.Replace("අා", "ආ");
            strBuilder = strBuilder.Replace("අැ", "ඇ");
            strBuilder = strBuilder.Replace("අෑ", "ඈ");

            strBuilder = strBuilder.Replace("අෑ", "ඈ");
            strBuilder = strBuilder.Replace("ඍෘ", "ඎ");
            strBuilder = strBuilder.Replace("ඏෟ", "ඐ");
            strBuilder = strBuilder.Replace("ෙඑ", "ඓ");
            strBuilder = strBuilder.Replace("ඔෟ", "ඖ");
            strBuilder = strBuilder.Replace("උෟ", "ඌ");
            strBuilder = strBuilder.Replace("එ්", "ඒ");

            strBuilder = strBuilder.Replace("ි්\u200Dර", "්\u200Dරි");
            strBuilder = strBuilder.Replace("ී්\u200Dර", "්\u200Dරී");
            strBuilder = strBuilder.Replace("ේ්\u200Dර", "්\u200Dරේ");

            strBuilder = strBuilder.Replace("ේ\u200Dර", "්\u200Dරෙ");
            strBuilder = strBuilder.Replace("ෝ", "ෝ");
            strBuilder = strBuilder.Replace("ේ", "ේ");
            strBuilder = strBuilder.Replace("ො", "ො");
            strBuilder = strBuilder.Replace("ෞ", "ෞ");

            // These run after the table loop, so the resulting @, A to Z, a to z, <, = and > stay
            // plain ASCII instead of being translated, and no later step touches them.
            strBuilder = strBuilder.Replace("È", "@");
            strBuilder = strBuilder.Replace("É", "A");
            strBuilder = strBuilder.Replace("Ê", "B");
            strBuilder = strBuilder.Replace("Ë", "C");
            strBuilder = strBuilder.Replace("Ì", "D");
            strBuilder = strBuilder.Replace("Í", "E");
            strBuilder = strBuilder.Replace("Î", "F");
            strBuilder = strBuilder.Replace("Ï", "G");
            strBuilder = strBuilder.Replace("Ð", "H");
            strBuilder = strBuilder.Replace("Ñ", "I");
            strBuilder = strBuilder.Replace("Ò", "J");
            strBuilder = strBuilder.Replace("Ó", "K");
            strBuilder = strBuilder.Replace("Ô", "L");
            strBuilder = strBuilder.Replace("Õ", "M");
            strBuilder = strBuilder.Replace("Ö", "N");
            strBuilder = strBuilder.Replace("×", "O");
            strBuilder = strBuilder.Replace("Ø", "P");
            strBuilder = strBuilder.Replace("Ù", "Q");
            strBuilder = strBuilder.Replace("Ú", "R");
            strBuilder = strBuilder.Replace("Û", "S");
            strBuilder = strBuilder.Replace("Ü", "T");
            strBuilder = strBuilder.Replace("Ý", "U");
            strBuilder = strBuilder.Replace("Þ", "V");
            strBuilder = strBuilder.Replace("ß", "W");
            strBuilder = strBuilder.Replace("à", "X");
            strBuilder = strBuilder.Replace("á", "Y");
            strBuilder = strBuilder.Replace("â", "Z");
            strBuilder = strBuilder.Replace("ã", "a");
            strBuilder = strBuilder.Replace("ä", "b");
            strBuilder = strBuilder.Replace("å", "c");
            strBuilder = strBuilder.Replace("æ", "d");
            strBuilder = strBuilder.Replace("ç", "e");
            strBuilder = strBuilder.Replace("è", "f");
            strBuilder = strBuilder.Replace("é", "g");
            strBuilder = strBuilder.Replace("ê", "h");
            strBuilder = strBuilder.Replace("ë", "i");
            strBuilder = strBuilder.Replace("ì", "j");
            strBuilder = strBuilder.Replace("í", "k");
            strBuilder = strBuilder.Replace("î", "l");
            strBuilder = strBuilder.Replace("ï", "m");
            strBuilder = strBuilder.Replace("ð", "n");
            strBuilder = strBuilder.Replace("ñ", "o");
            strBuilder = strBuilder.Replace("ò", "p");
            strBuilder = strBuilder.Replace("ó", "q");
            strBuilder = strBuilder.Replace("ô", "r");
            strBuilder = strBuilder.Replace("õ", "s");
            strBuilder = strBuilder.Replace("ö", "t");
            strBuilder = strBuilder.Replace("÷", "u");
            strBuilder = strBuilder.Replace("ø", "v");
            strBuilder = strBuilder.Replace("ù", "w");
            strBuilder = strBuilder.Replace("ú", "x");
            strBuilder = strBuilder.Replace("û", "y");
            strBuilder = strBuilder.Replace("ü", "z");
            strBuilder = strBuilder.Replace("ý", "<");
            strBuilder = strBuilder.Replace("þ", "=");
            strBuilder = strBuilder.Replace("ÿ", ">");

            return strBuilder.ToString();
        }

        /// <summary>
        /// Builds the code table; Hashtable.Add throws on a repeated key, so each code appears
        /// once. Several codes share an output: E, F, O and R all give ු, H and S give ූ, and | and
        /// ~ both give ්.
        /// </summary>
        private Hashtable GetConversionTable()
        {
            Hashtable dictionary = new Hashtable();
            dictionary.Add("#", "ැ");
            dictionary.Add("$", "ෑ");
            dictionary.Add("&", "්\u200Dය");
            dictionary.Add(";", "ෂ");
            dictionary.Add("<", "දු");
            dictionary.Add("=", "ද්\u200Dර");
            dictionary.Add(">", "දූ");
            dictionary.Add("@", "ෙ");
            dictionary.Add("A", "ං");
            dictionary.Add("B", "ඹ");
            dictionary.Add("C", "ඡ");
            dictionary.Add("D", "ඪ");
            dictionary.Add("E", "ු");
            dictionary.Add("F", "ු");
            dictionary.Add("G", "ඝ");
            dictionary.Add("H", "ූ");
            dictionary.Add("I", "ඊ");
            dictionary.Add("J", "ඣ");
            dictionary.Add("K", "ඛ");
            dictionary.Add("L", "ළ");
            dictionary.Add("M", "ඟ");
            dictionary.Add("N", "ණ");
            dictionary.Add("O", "ු");
            dictionary.Add("P", "ඵ");
            dictionary.Add("Q", "ි");
            dictionary.Add("R", "ු");
            dictionary.Add("S", "ූ");
            dictionary.Add("T", "ඨ");
            dictionary.Add("U", "ළු");
            dictionary.Add("V", "ඬ");
            dictionary.Add("W", "ී");
            dictionary.Add("X", "ශ");
            dictionary.Add("Y", "්\u200Dර");
            dictionary.Add("Z", "ඥ");
            dictionary.Add("[", "ඳ");
            dictionary.Add(@"\", "ර්");
            dictionary.Add("]", "ක්\u200Dෂ");
            dictionary.Add("^", "ෘ");
            dictionary.Add("_", "ෟ");
            dictionary.Add("`", "ා");
            dictionary.Add("a", "අ");
            dictionary.Add("b", "බ");
            dictionary.Add("c", "ච");
            dictionary.Add("d", "ඩ");
            dictionary.Add("e", "එ");
            dictionary.Add("f", "ෆ");
            dictionary.Add("g", "ග");
            dictionary.Add("h", "හ");
            dictionary.Add("i", "ඉ");
            dictionary.Add("j", "ජ");
            dictionary.Add("k", "ක");
            dictionary.Add("l", "ල");
            dictionary.Add("m", "ම");
            dictionary.Add("n", "න");
            dictionary.Add("o", "ඔ");
            dictionary.Add("p", "ප");
            dictionary.Add("q", "ද");
            dictionary.Add("r", "ර");
            dictionary.Add("s", "ස");
            dictionary.Add("t", "ට");
            dictionary.Add("u", "උ");
            dictionary.Add("v", "ව");
            dictionary.Add("w", "ත");
            dictionary.Add("x", "භ");
            dictionary.Add("y", "ය");
            dictionary.Add("z", "ඤ");
            dictionary.Add("{", "ධ");
            dictionary.Add("|", "්");
            dictionary.Add("}", "ථ");
            dictionary.Add("~", "්");
            // Maps the ෛ sign produced from @@ to itself, so the lookup finds it and the loop
            // handles it as a prefix sign.
            dictionary.Add("ෛ", "ෛ");

            return dictionary;
        }


    }
}
