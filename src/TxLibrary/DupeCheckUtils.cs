/*
 * Rates how alike two names are, either as a single string pair or as a first and last name pair,
 * and maps the rating onto the four DupeCheckResults levels. Each input is lowercased, stripped of
 * spaces and has Arabic letters replaced by Latin ones, then a leading "al" or "el" shared by both
 * sides is removed. Difference compares the Soundex codes of the cleaned names and scores each
 * pair from 1 to 4, while CommonChars counts shared letters for the borderline tiers. The batch
 * overloads run the single checks over each pair in input order and return a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static TxLibrary.Constants;

namespace TxLibrary
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of checks.
    /// </summary>
    public class DupeCheckUtils
    {
        /// <summary>
        /// Null names become empty strings, which Soundex turns into "0000". The score comes from
        /// the first tier that applies: full-name codes fully equal, then the second name in
        /// swapped order, then near-equal full names with per-part checks, and otherwise an average
        /// of the part scores.
        /// </summary>
        public DupeCheckResults Check(string firstName1, string lastName1, string firstName2, string lastName2)
        {
            if (firstName1 == null)
                firstName1 = string.Empty;
            if (lastName1 == null)
                lastName1 = string.Empty;
            if (firstName2 == null)
                firstName2 = string.Empty;
            if (lastName2 == null)
                lastName2 = string.Empty;

            // Replacing Arabic letters first lets Arabic and Latin spellings meet on one Soundex
            // code. Lowercasing comes before the prefix test, which checks only lowercase "al" and
            // "el".
            firstName1 = ArabicToEnglish(firstName1).ToLower().Replace(" ", "");
            lastName1 = ArabicToEnglish(lastName1).ToLower().Replace(" ", "");
            firstName2 = ArabicToEnglish(firstName2).ToLower().Replace(" ", "");
            lastName2 = ArabicToEnglish(lastName2).ToLower().Replace(" ", "");

            //delete "al" and "el"
            if ((firstName1.StartsWith("al") || firstName1.StartsWith("el")) && (firstName2.StartsWith("al") || firstName2.StartsWith("el")))
            {
                firstName1 = firstName1.Substring(2);
                firstName2 = firstName2.Substring(2);
            }

            if ((lastName1.StartsWith("al") || lastName1.StartsWith("el")) && (lastName2.StartsWith("al") || lastName2.StartsWith("el")))
            {
                lastName1 = lastName1.Substring(2);
                lastName2 = lastName2.Substring(2);
            }


            string firstName1SoundEx = Soundex(firstName1);
            string lastName1SoundEx = Soundex(lastName1);

            string firstName2SoundEx = Soundex(firstName2);
            string lastName2SoundEx = Soundex(lastName2);

            int firstNameDiff = 0;
            int lastNameDiff = Difference(lastName1SoundEx, lastName2SoundEx);
            firstNameDiff = Difference(firstName1SoundEx, firstName2SoundEx);
            // The cross pairs, first name 1 against last name 2 and the reverse, catch a first and
            // last name given in swapped order.
            int firstName1LastName2Diff = Difference(firstName1SoundEx, lastName2SoundEx);
            int lastName1FirstName2Diff = Difference(lastName1SoundEx, firstName2SoundEx);


            string fullNameEx;
            string fullNameEx1;
            string fullNameEx2;
            string fullNameEx3;


            // Soundex keeps only four characters, so these concatenated codes are set mostly by
            // the start of the first part. fullNameEx3 is the second name in last-first order,
            // used for the swap test.
            fullNameEx = Soundex(firstName1 + lastName1);
            fullNameEx1 = Soundex(firstName2 + lastName2);
            fullNameEx2 = Soundex(lastName1 + firstName1);
            fullNameEx3 = Soundex(lastName2 + firstName2);

            int fullNameDiff = Difference(fullNameEx, fullNameEx1);
            int fullNameLastNameFirstNameDiff = Difference(fullNameEx, fullNameEx3);
            int lastNameFirstNameDiff = Difference(fullNameEx1, fullNameEx2);
            int score = 0;
            // Top tier: the full codes agree fully and the two part scores total at least 4. Both
            // parts above 2 give Duplicate; otherwise the result is ProbablyDuplicate.
            if (fullNameDiff == 4 && !(firstNameDiff + lastNameDiff < 4))
            {
                if (firstNameDiff > 2 && lastNameDiff > 2)
                    score = 4;
                else
                    score = 3;
            }

            else if (fullNameLastNameFirstNameDiff == 4 && !(firstName1LastName2Diff + lastName1FirstName2Diff < 4))
            {
                score = 3;
            }

            else if (fullNameDiff == 3 && firstNameDiff == 3 && lastNameDiff == 3 && firstNameDiff == 3 && lastNameDiff == 3) //1 letter
            {
                if (CommonChars(firstName1, firstName2) >= 2 && CommonChars(lastName1, lastName2) >= 2)
                    score = 3;
                else
                    score = 2;
            }
            else if (fullNameDiff == 3 && firstNameDiff + lastNameDiff >= 6 && firstNameDiff >= 3 && lastNameDiff >= 3) //1 letter
            {
                if (CommonChars(firstName1, firstName2) >= System.Math.Max(firstName1.Length, firstName2.Length) - 2 && CommonChars(lastName1, lastName2) >= System.Math.Max(lastName1.Length, lastName2.Length) - 2)
                    score = 4;
                else
                    score = 3;
            }
            else if (
                (fullNameDiff == 3 && firstNameDiff + lastNameDiff >= 3 && firstNameDiff > 1 && lastNameDiff > 1) ||
                (fullNameLastNameFirstNameDiff == 3 && !(firstName1LastName2Diff + lastName1FirstName2Diff < 4)))
            {
                score = 3;
            }
            else
            {
                // Fallback. When the cross pairs total at least 7, the better of the two averages
                // wins, with integer division rounding down, so 4 and 3 give 3. Otherwise a part
                // total of 7 gives 3, a total of 4 or less gives 1, and anything else takes the
                // straight average.
                if (!(firstName1LastName2Diff + lastName1FirstName2Diff < 7))
                    score = System.Math.Max((firstNameDiff + lastNameDiff) / 2, (firstName1LastName2Diff + lastName1FirstName2Diff) / 2);
                else
                {
                    if (firstNameDiff + lastNameDiff == 7)
                        score = 3;
                    else if (firstNameDiff + lastNameDiff <= 4)
                        score = 1;
                    else if (fullNameDiff == 2 && firstNameDiff == 3 &&
                             lastNameDiff == 3) score = 2;
                    else
                        score = (firstNameDiff + lastNameDiff) / 2;
                }
            }
            // Scores 0 and 1 both mean Different; anything outside 0 to 4 falls to
            // ProbablyDifferent.
            switch (score)
            {
                case 0:
                case 1:
                    return DupeCheckResults.Different;
                case 2:
                    return DupeCheckResults.ProbablyDifferent;
                case 3:
                    return DupeCheckResults.ProbablyDuplicate;
                case 4:
                    return DupeCheckResults.Duplicate;
                default:
                    return DupeCheckResults.ProbablyDifferent;
            }
        }

        /// <summary>
        /// Single-string variant: the same cleaning and prefix rule, then the Difference of the two
        /// Soundex codes maps straight onto a result, so equal codes give Duplicate.
        /// </summary>
        public DupeCheckResults Check(string data1, string data2)
        {
            if (data1 == null)
                data1 = string.Empty;
            if (data2 == null)
                data2 = string.Empty;

            data1 = ArabicToEnglish(data1).ToLower().Replace(" ", "");
            data2 = ArabicToEnglish(data2).ToLower().Replace(" ", "");

            //delete "al" and "el"
            if ((data1.StartsWith("al") || data1.StartsWith("el")) && (data2.StartsWith("al") || data2.StartsWith("el")))
            {
                data1 = data1.Substring(2);
                data2 = data2.Substring(2);
            }

            string data1SoundEx = Soundex(data1);

            string data2SoundEx = Soundex(data2);

            int dataDiff = Difference(data1SoundEx, data2SoundEx);

            switch (dataDiff)
            {
                case 0:
                case 1:
                    return DupeCheckResults.Different;
                case 2:
                    return DupeCheckResults.ProbablyDifferent;
                case 3:
                    return DupeCheckResults.ProbablyDuplicate;
                case 4:
                    return DupeCheckResults.Duplicate;
                default:
                    return DupeCheckResults.ProbablyDifferent;
            }
        }

        /// <summary>
        /// Results are built eagerly and keep input order; each tuple's two items go to the
        /// two-string Check.
        /// </summary>
        public IEnumerable<DupeCheckResults> Check(IEnumerable<Tuple<string, string>> listOfTwoStrings)
        {
            List<DupeCheckResults> duplicationResults = new List<DupeCheckResults>();
            foreach (var twoStrings in listOfTwoStrings)
                duplicationResults.Add(Check(twoStrings.Item1, twoStrings.Item2));
            return duplicationResults;
        }

        /// <summary>
        /// Each side's tuple holds a first name then a last name, passed to the four-string Check.
        /// </summary>
        public IEnumerable<DupeCheckResults> Check(IEnumerable<Tuple<Tuple<string, string>, Tuple<string, string>>> listOf_FirstName_LastName)
        {
            List<DupeCheckResults> duplicationResults = new List<DupeCheckResults>();
            foreach (var twoStrings in listOf_FirstName_LastName)
                duplicationResults.Add(Check(twoStrings.Item1.Item1, twoStrings.Item1.Item2, twoStrings.Item2.Item1, twoStrings.Item2.Item2));
            return duplicationResults;
        }

        /// <summary>
        /// Groups each string by character and, for every character present in both, counts the
        /// smaller of the two occurrence totals through Zip. "ahmad" and "ahmed" share a, h, m and
        /// d once each, giving 4.
        /// </summary>
        private int CommonChars(string data1, string data2)
        {
            return data1.GroupBy(c => c).Join(data2.GroupBy(c => c), lg => lg.Key, rg => rg.Key, (lg, rg) => lg.Zip(rg, (l, r) => l).Count()).Sum();
        }

        /// <summary>
        /// Each entry of the first list is replaced by the entry at the same index in the second,
        /// so the two lists must keep the same length and order. Some letters map to two Latin
        /// letters and several map to the same one. Characters not listed pass through unchanged,
        /// and since replacements produce only Latin text, later entries cannot alter earlier
        /// output.
        /// </summary>
        private string ArabicToEnglish(string data)
        {
            List<string> arabicAlphabet = new()
            {
                "غ", "ظ", "ض", "ذ", "خ", "ث", "ت", "ش", "ر", "ق",
                "ص", "ف", "ع", "س", "ن", "م", "ل", "ك", "ي", "ط",
                "ح", "ز", "و", "ه", "د", "ج", "ب", "ا", "أ", "إ",
                "ؤ", "ة", "ء"
            };

            List<string> englishAlphabet = new()
            {
                "g", "z", "d", "z", "k", "s", "t", "ch", "r", "k",
                "s", "f", "a", "s", "n", "m", "l", "k", "i", "t",
                "h", "z", "w", "h", "d", "j", "b", "a", "u", "e",
                "o", "t", "a"
            };

            for (int i = 0; i < arabicAlphabet.Count; i++)
                if (data.IndexOf(arabicAlphabet[i]) > -1)
                    data = data.Replace(arabicAlphabet[i], englishAlphabet[i]);

            return data;
        }

        /// <summary>
        /// Keeps the first character as it is, then appends a digit class for each later letter,
        /// skipping a digit equal to the last one appended. Letters with no class, such as vowels,
        /// h, w and y, add nothing and leave that last digit in place, so a repeat across a vowel
        /// is also skipped. The code is cut at four characters, zero-padded and uppercased: "ahmed"
        /// gives A530.
        /// </summary>
        private string Soundex(string data)
        {
            StringBuilder returnData = new StringBuilder();

            if (data != null && data.Length > 0)
            {
                string lastCode = "";
                string code = "";
                string nextLetter = "";

                returnData.Append(data.Substring(0, 1));

                for (int i = 1; i < data.Length; i++)
                {
                    nextLetter = data.Substring(i, 1).ToLower();
                    code = "";

                    if ("bfpv".IndexOf(nextLetter) > -1)
                        code = "1";
                    else if ("cgjkqsxz".IndexOf(nextLetter) > -1)
                        code = "2";
                    else if ("dt".IndexOf(nextLetter) > -1)
                        code = "3";
                    else if ("l".IndexOf(nextLetter) > -1)
                        code = "4";
                    else if ("mn".IndexOf(nextLetter) > -1)
                        code = "5";
                    else if ("r".IndexOf(nextLetter) > -1)
                        code = "6";

                    if (code != lastCode)
                        returnData.Append(code);

                    if (returnData.Length == 4)
                        break;

                    if (code != "")
                        lastCode = code;
                }
            }

            if (returnData.Length < 4)
                returnData.Append(new string('0', 4 - returnData.Length));

            return returnData.ToString().ToUpper();
        }

        /// <summary>
        /// Callers here pass Soundex output, which is four characters long, as the Substring calls
        /// need. Equal codes score 4. Otherwise the first code's digits are sought in the second as
        /// a run of three (3), the last or first two (2), or one by one (1 each), and a shared
        /// first letter adds 1. A score of 0 is raised to 1. A530 against E530 finds 530, giving 3.
        /// </summary>
        private int Difference(string soundex1, string soundex2)
        {
            int match = 0;

            if (soundex1 == soundex2)
                match = 4;
            else
            {
                string codeDigits = soundex1.Substring(1, 3);
                string lastTwoDigits = soundex1.Substring(2, 2);
                string firstTwoDigits = soundex1.Substring(1, 2);
                string firstDigit = soundex1.Substring(1, 1);
                string secondDigit = soundex1.Substring(2, 1);
                string thirdDigit = soundex1.Substring(3, 1);

                if (soundex2.IndexOf(codeDigits) > -1)
                    match = 3;
                else if (soundex2.IndexOf(lastTwoDigits) > -1)
                    match = 2;
                else if (soundex2.IndexOf(firstTwoDigits) > -1)
                    match = 2;
                else
                {
                    if (soundex2.IndexOf(firstDigit) > -1)
                        match++;
                    if (soundex2.IndexOf(secondDigit) > -1)
                        match++;
                    if (soundex2.IndexOf(thirdDigit) > -1)
                        match++;
                }

                if (soundex1.Substring(0, 1) == soundex2.Substring(0, 1))
                    match++;
            }

            return match == 0 ? 1 : match;
        }
    }
}
