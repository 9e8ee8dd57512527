using System.Collections.Generic;

namespace Dratara.Reference
{
    /// <summary>
    /// Code 128 for the "SOFT Code 128" font: value 0 is drawn by 'Â', 1-94 by value + 32 and
    /// 95-106 by value + 100, so Start A is 'Ë', Start B 'Ì', Start C 'Í', FNC1 'Ê' and Stop 'Î'.
    /// </summary>
    public class Code128
    {
        private const int codeC = 99, codeB = 100, codeA = 101, fnc1 = 102;
        private const int startA = 103, startB = 104, startC = 105, stop = 106;

        public string getCharacters(string data, bool check, bool gs1)
        {
            if (data.Length == 0)
            {
                return null;
            }
            foreach (char c in data)
            {
                if (c > 127)
                {
                    return null;
                }
            }

            List<int> values = new List<int>();
            char set;
            int run = digitRun(data, 0);
            if (run >= 4 || (run == data.Length && run % 2 == 0))
            {
                set = 'C';
                values.Add(startC);
            }
            else
            {
                set = data[0] < 32 ? 'A' : 'B';
                values.Add(set == 'A' ? startA : startB);
            }
            if (gs1)
            {
                values.Add(fnc1);
            }

            int i = 0;
            while (i < data.Length)
            {
                run = digitRun(data, i);
                if (set == 'C')
                {
                    if (run >= 2)
                    {
                        values.Add(int.Parse(data.Substring(i, 2)));
                        i += 2;
                        continue;
                    }
                    set = data[i] < 32 ? 'A' : 'B';
                    values.Add(set == 'A' ? codeA : codeB);
                }
                else if (run >= 4)
                {
                    // An odd run puts its first digit in the current set, so the rest pair up.
                    if (run % 2 == 1)
                    {
                        values.Add(data[i] - 32);
                        i++;
                    }
                    set = 'C';
                    values.Add(codeC);
                    continue;
                }
                else if ((set == 'A' && data[i] >= 96) || (set == 'B' && data[i] < 32))
                {
                    set = set == 'A' ? 'B' : 'A';
                    values.Add(set == 'A' ? codeA : codeB);
                }
                // Sets A and B share the values of 32-95; A puts the control characters at 64-95.
                values.Add(data[i] < 32 ? data[i] + 64 : data[i] - 32);
                i++;
            }

            if (check)
            {
                int sum = values[0];
                for (int k = 1; k < values.Count; k++)
                {
                    sum += k * values[k];
                }
                values.Add(sum % 103);
            }
            values.Add(stop);

            string chars = "";
            foreach (int value in values)
            {
                chars += (char)(value == 0 ? 194 : value <= 94 ? value + 32 : value + 100);
            }
            return chars;
        }

        private static int digitRun(string data, int start)
        {
            int end = start;
            while (end < data.Length && data[end] >= '0' && data[end] <= '9')
            {
                end++;
            }
            return end - start;
        }
    }
}
