/*
 * Describes a base map format for a tester framework: the constructor sets the inherited
 * deployment folder and registered name, and the overrides answer format queries with "yes" or
 * "no" strings. Only the XML flag check can accept; the file-name and header checks always answer
 * "no".
 */
using System;
namespace renvofen.micaps3
{
    public class basemapTestFormat : TestFormatClass
    {
        public basemapTestFormat()
        {
            deployPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "/modual/basemap";
            registeredName = "RENVOFEN_MICAPS3_BASEMAP";
        }
        /// <summary>
        /// Splits at most the first 100 characters into tokens made of digits, letters, '.', '-' or
        /// characters above 128. Slot 0 holds the token count as text and tokens start at slot 1,
        /// so "12 ab" gives "2", "12", "ab".
        /// </summary>
        public static string[] ToStringArray(string line)
        {
            string[] substr = new string[100];
            int j = -1;
            bool isSubstr = false;
            int substrCnt = 1;
            int length;
            if (line.Length > 100) length = 100; else length = line.Length;
            for (int k = 0; k < length; k++)
            {
                if (line[k] >= '0' && line[k] <= '9' || line[k] == '.' || line[k] == '-' || line[k] >= 'a' && line[k] <= 'z' || line[k] >= 'A' && line[k] <= 'Z' || line[k] > 128)
                {
                    if (isSubstr == false)
                    {
                        isSubstr = true;
                        j = k;
                    }
                }
                else
                {
                    if (isSubstr == true)
                    {
                        isSubstr = false;
                        substr[substrCnt] = line.Substring(j, k - j);
                        substrCnt++;
                    }
                }
            }
            // Closes a token that runs up to the cut-off length.
            if (isSubstr == true)
            {
                substr[substrCnt] = line.Substring(j, length - j);
                substrCnt++;
            }
            substr[0] = Convert.ToString(substrCnt - 1);
            return substr;
        }
        public override string TestFormatByFileName(string filename)
        {
            return "no";
        }
        public override string TestFormatByXmlFlag(string xmlFlag)
        {
            if (xmlFlag == "RENVOFEN_MICAPS_HIGH")
                return "yes";
            else
                return "no";
        }
        public override string TestFormatByHeader(string header)
        {
            return "no";
        }
    }
}
