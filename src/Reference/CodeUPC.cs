namespace Dratara.Reference
{
    /// <summary>
    /// UPC-A for the "SOFT Code UPC" fonts, which share the EAN map: ':', six digits of set A, '*',
    /// six of set C, '+'. UPC-A is EAN-13 with a leading 0, so CodeEAN does the work.
    /// </summary>
    public class CodeUPC
    {
        public string getCharacters(string data, ref string final)
        {
            if (data.Length != 11 && data.Length != 12)
            {
                return null;
            }
            string ean = null;
            string chars = new CodeEAN().getCharacters("0" + data, ref ean);
            if (chars == null)
            {
                return null;
            }
            final = ean.Substring(1);
            return ":" + chars.Substring(1);
        }
    }
}
