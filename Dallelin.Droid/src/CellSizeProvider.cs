/*
 * Estimates a message cell's height from line count alone; width, fontName, fontSize and extraLine
 * do not change the result. Each '\n' or '\r' starts a new line, and each run of 40 other
 * characters counts as a wrapped line.
 */
[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.CellSizeProvider))]
namespace Dallelin.Droid
{
    public class CellSizeProvider : ICellSizeService
    {
        public CellSizeProvider()
        {
        }

        public float EstimateCellHeight(string msgString, int width, string fontName, float fontSize, bool extraLine = false)
        {
            int currentlinelength = 0;
            int linenumber = 0;
            for (int i = 0; i < msgString.Length; i++)
            {
                char c = msgString[i];
                if (c == '\n' || c == '\r')
                {
                    linenumber++;
                    currentlinelength = 0;
                }
                else
                {
                    currentlinelength++;
                    if (currentlinelength == 40)
                    {
                        linenumber++;
                        currentlinelength = 0;
                    }
                }
            }

            // Example: 90 characters with no breaks wrap at 40 and 80, so height = 52 + 2 * 18 =
            // 88. A "\r\n" pair counts as two lines.
            float height = 52 + linenumber * 18;
            return height;
        }
    }
}
