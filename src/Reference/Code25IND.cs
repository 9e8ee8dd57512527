namespace Dratara.Reference
{
    /// <summary>
    /// 2/5 Industrial for the "SOFT Code 25 Industrial" font, which draws each digit as itself,
    /// '(' as the start and ')' as the stop.
    /// </summary>
    public class Code25IND
    {
        public string getCharacters(string data, bool check)
        {
            if (data.Length == 0 || !CodeEAN.isDigits(data))
            {
                return null;
            }
            return "(" + data + (check ? CodeEAN.checkDigit(data).ToString() : "") + ")";
        }
    }
}
