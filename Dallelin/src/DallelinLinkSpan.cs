/*
 * Finds bracket-delimited links in a text and records each link's text and its position in the
 * text with the bracket characters removed. The first two links get fixed GDPR URLs.
 */
using System;
using System.Collections.Generic;

namespace Dallelin
{
    public class DallelinLinkSpan
    {
        public readonly static string LinkStartCharacter = "[";
        public readonly static string LinkEndCharacter =  "]";
        public int StartOffset;
        public int EndOffset;
        public int Length;
        public bool Underlined = true;
        public string SpanText;
        public string LinkUrl;

        public static List<DallelinLinkSpan> GetTextSpans(string text,bool createunderlines)
        {
            var textSpans = new List<DallelinLinkSpan>();

            if (string.IsNullOrEmpty(text))
            {
                return new List<DallelinLinkSpan>();
            }

            {
                int offset = 0;
                int nextOffset = 0;

                int start = text.IndexOf(LinkStartCharacter);
                while (start >= 0)
                {
                    // start was relative to the previous "]" at nextOffset; adding that plus one
                    // to skip the "[" makes it the absolute index of the link text's first
                    // character.
                    start += nextOffset+1;
                    nextOffset = text.Substring(start).IndexOf(LinkEndCharacter);
                    // A missing "]" (-1) or an empty pair "[]" (0) stops parsing, and any later
                    // links are ignored.
                    if (nextOffset <= 0) break;
                    nextOffset += start;

                    var span = text.Substring(start, nextOffset - start);

                    // Each earlier link removed two bracket characters and the current "[" removes
                    // one more. Example: "a [b] c [de]" gives "b" at 2–3 and "de" at 6–8, matching
                    // "a b c de".
                    offset = 1 + textSpans.Count * 2;
                    textSpans.Add(new DallelinLinkSpan() { StartOffset = start-offset, EndOffset = start + span.Length-offset, Length = span.Length, SpanText = span, Underlined=createunderlines });

                    start = text.Substring(nextOffset).IndexOf(LinkStartCharacter);

                }
            }
       
            //Now assign the URL-s for the links
            if (textSpans.Count > 0)
            {
                // Only the first two spans get URLs; any further spans keep a null LinkUrl.
                textSpans[0].LinkUrl = GUIHelperTools.GetLinkGDPR1;

                if (textSpans.Count>1)
                {
                    textSpans[1].LinkUrl = GUIHelperTools.GetLinkGDPR2;

                }
            }



                return textSpans;
        }
    }
}
