/*
 * Number helpers for the partial Helpers2 class: Round rounds a double half away from zero by
 * adding a half unit at the position past the last kept digit and then cutting the decimal text at
 * i places, and ParseRate turns a possibly empty rate string into a double.
 */
using System;
using System.Globalization;

namespace Code.DOF
{
    public partial class Helpers2
    {

        private static double Round(double d, int i)
        {

            // Adding half a unit away from zero makes the truncation below round half away from
            // zero, e.g. d = 1.236, i = 2 becomes 1.241 and -1.236 becomes -1.241.
            if (d >= 0)
            {
                d += 5 * Math.Pow(10, -(i + 1));
            }
            else
            {
                d += -5 * Math.Pow(10, -(i + 1));
            }
            // Invariant culture fixes '.' as the separator that the split and IndexOf below rely
            // on; the custom format never produces exponent notation.
            string sd = d.ToString("0.###############", CultureInfo.InvariantCulture);
            string sNewD;
            string[] strs = sd.Split(new char[] { '.' });
            int m = sd.IndexOf('.');
            string s1 = strs[0];
            string s2 = "";
            // A whole-number result has no '.', so s2 stays empty and m (-1) is never used.
            if (strs.Length > 1)
            {
                s2 = strs[1];
            }

            // Cutting keeps the first i decimals: "1.241" with i = 2 gives "24", so the result is
            // 1.24.
            if (s2.Length > i)
            {
                s2 = sd.Substring(m + 1, i);
            }
            sNewD = s1 + "." + s2;
            d = double.Parse(sNewD, CultureInfo.InvariantCulture);
            return (d);
        }

        /// <summary>
        /// A fee rate as a number; an empty rate adds nothing to a sum.
        /// </summary>
        private static double ParseRate(string fl)
        {
            // Null counts as empty too; other text is parsed with the current culture's number
            // format, not the invariant culture used by Round, and non-numeric text throws.
            return string.IsNullOrEmpty(fl) ? 0 : double.Parse(fl);
        }
    }
}
