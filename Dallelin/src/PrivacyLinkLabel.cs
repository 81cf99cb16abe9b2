/*
 * A link label in the default font colour. Its text can be set through a translation lookup, read
 * back without link markers, or split into link spans.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Dallelin
{
    public class PrivacyLinkLabel : LinkLabel
    {
        public bool EnableWebLinksAlso;
        
        public PrivacyLinkLabel()
        {
            TextColor = StyleGuide.DefaultFontColor;
        }

        public bool IsItalic { get; set; }
        public bool CreateUnderlineSpans { get; set; } = true;

        public string VernacularText
        {
            get { return this.Text; }
            set
            {
                // This compares against the current translated Text, so setting the same key again
                // re-runs the lookup whenever the translation differs from the key.
                if (value != this.Text)
                {
                    this.Text = Vernacular.Catalog.GetString(value);
                    OnPropertyChanged("VernacularText");
                }
            }
        }

        /// <summary>
        /// Null text gives an empty string; otherwise every link start and end marker is removed.
        /// </summary>
        public string CleanText { get {
                if (this.Text == null)
                    return "";
                else
                    return this.Text
                        .Replace(DallelinLinkSpan.LinkStartCharacter, "")
                        .Replace(DallelinLinkSpan.LinkEndCharacter, ""); } }

        public List<DallelinLinkSpan> GetSpans()
        {
            // Spans are rebuilt from the current Text on each call, and underlining follows
            // CreateUnderlineSpans, which defaults to true.
            return DallelinLinkSpan.GetTextSpans(Text, CreateUnderlineSpans);
        }
    }
}
