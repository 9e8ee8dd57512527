namespace Dratara.Reference
{
    /// <summary>
    /// Code 39 for the "SOFT Code 39" fonts, which draw each of the 43 characters as itself and
    /// '*' as the start and stop character. The check character is the mod 43 sum of the values.
    /// </summary>
    public class Code39
    {
        // A character's value is its index here.
        private const string characters = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";

        public string getCharacters(string data, bool check)
        {
            int sum = 0;
            foreach (char c in data)
            {
                int value = characters.IndexOf(c);
                if (value < 0)
                {
                    return null;
                }
                sum += value;
            }
            return "*" + data + (check ? characters[sum % 43].ToString() : "") + "*";
        }
    }
}
