// Stand-in for the company's RankAlpha library (Library_Resources.RASecurity), with a transform
// of its own: each printable character is mirrored within '!'..'~', so applying it twice gives
// the text back.
using System.Text;

namespace RankAlpha.Library_Resources
{
    public class RASecurity
    {
        public static string EnDecrypt(string text)
        {
            StringBuilder result = new StringBuilder(text);
            for (int i = 0; i < result.Length; i++)
                if (result[i] >= '!' && result[i] <= '~')
                    result[i] = (char)('!' + '~' - result[i]);
            return result.ToString();
        }
    }
}
