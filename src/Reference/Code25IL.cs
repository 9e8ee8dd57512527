namespace Dratara.Reference
{
    /// <summary>
    /// 2/5 Interleaved for the "SOFT Code 25 Interleaved" fonts: 'É' starts and 'Ê' stops, and each
    /// pair of digits p is drawn by the character p + 33, or p + 101 from 94 up.
    /// </summary>
    public class Code25IL
    {
        public string getCharacters(string data, bool check)
        {
            if (data.Length == 0 || !CodeEAN.isDigits(data))
            {
                return null;
            }
            if (check)
            {
                data += CodeEAN.checkDigit(data);
            }
            // Digits go in pairs, so an odd count gets a leading zero.
            if (data.Length % 2 == 1)
            {
                data = "0" + data;
            }
            string chars = "É";
            for (int i = 0; i < data.Length; i += 2)
            {
                int pair = int.Parse(data.Substring(i, 2));
                chars += (char)(pair < 94 ? pair + 33 : pair + 101);
            }
            return chars + "Ê";
        }
    }
}
