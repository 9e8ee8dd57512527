namespace Dratara.Reference
{
    /// <summary>
    /// EAN-8 and EAN-13 for the "SOFT Code EAN" fonts: digits of set A are 'A'-'J', of set B
    /// 'K'-'T' and of set C 'a'-'j'; ':' starts EAN-8, '*' is the centre guard and '+' the end.
    /// </summary>
    public class CodeEAN
    {
        // Sets of EAN-13's digits 2-7 (A or B), chosen by its first digit.
        private static readonly string[] parities = {
                "AAAAAA", "AABABB", "AABBAB", "AABBBA", "ABAABB",
                "ABBAAB", "ABBBAA", "ABABAB", "ABABBA", "ABBABA"
        };

        public string getCharacters(string data, ref string final)
        {
            if ((data.Length != 7 && data.Length != 8 && data.Length != 12 && data.Length != 13)
                    || !isDigits(data))
            {
                return null;
            }
            // 8 and 13 digits end in their check digit, which must match.
            bool hasCheck = data.Length == 8 || data.Length == 13;
            string digits = hasCheck ? data.Substring(0, data.Length - 1) : data;
            digits += checkDigit(digits);
            if (hasCheck && digits != data)
            {
                return null;
            }
            final = digits;

            string chars;
            string sets;
            if (digits.Length == 8)
            {
                chars = ":";
                sets = "AAAA";
            }
            else
            {
                chars = digits.Substring(0, 1);
                sets = parities[digits[0] - '0'];
                digits = digits.Substring(1);
            }
            for (int i = 0; i < digits.Length; i++)
            {
                if (i == sets.Length)
                {
                    chars += "*";
                }
                char set = i < sets.Length ? sets[i] : 'C';
                chars += (char)((set == 'A' ? 'A' : set == 'B' ? 'K' : 'a') + digits[i] - '0');
            }
            return chars + "+";
        }

        internal static bool isDigits(string data)
        {
            foreach (char c in data)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }

        // The mod 10 check digit of EAN, UPC and 2/5: weights 3, 1, 3, … from the rightmost digit.
        internal static char checkDigit(string digits)
        {
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
            {
                sum += (digits[digits.Length - 1 - i] - '0') * (i % 2 == 0 ? 3 : 1);
            }
            return (char)('0' + (10 - sum % 10) % 10);
        }
    }
}
