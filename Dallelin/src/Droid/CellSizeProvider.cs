/*
 * Estimates a message cell's height from its text alone. It counts line breaks and wraps, then
 * returns 52 plus 18 for each counted line.
 */
namespace Dallelin.Droid
{
    public class CellSizeProvider : ICellSizeService
    {
       
        public CellSizeProvider()
        {
           
        }

        public float EstimateCellHeight(string msgString, int width, string fontName, float fontSize, bool extraLine = false)
        {
            int characterCount = 0;
            int lineCount = 0;

            // Each newline or carriage return ends a line, and so does every 40th character in a
            // row. A trailing partial line is not counted. For example, 85 characters with no
            // breaks give 2 lines and a height of 52 + 2 * 18 = 88. A CRLF pair counts as two
            // lines, and an empty string gives 52.
            for (int i = 0; i < msgString.Length; i++)
            {
                var ch = msgString[i];

                if (ch == '\n' || ch == '\r')
                {
                    lineCount++;
                    characterCount = 0;
                }
                else
                {
                    characterCount++;
                    if (characterCount == 40)
                    {
                        lineCount++;
                        characterCount = 0;
                    }
                }
            }

            
            return 52 + lineCount * 18;
        }
    }
}
