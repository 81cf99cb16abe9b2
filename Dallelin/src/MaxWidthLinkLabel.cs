/*
 * A link label whose measured width is held to MaxWidth, 241 by default, unless the measured width
 * is infinite.
 */
using System;
using Xamarin.Forms;

namespace Dallelin
{
    public class MaxWidthLinkLabel : LinkLabel
    {
        public int MaxWidth { get; set; } = 241;
        

        /// <summary>
        /// Clamps a finite constraint first and then the request. For example, a width constraint
        /// of 300 becomes 241; with an infinite constraint, a measured width of 280 is still cut to
        /// 241, and the height is kept.
        /// </summary>
        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            if (widthConstraint > MaxWidth && !Double.IsInfinity(widthConstraint))
            {
                widthConstraint = MaxWidth;
            }
            var result = base.OnMeasure(widthConstraint, heightConstraint);

            if (result.Request.Width > MaxWidth)
            {
                if (!Double.IsInfinity(result.Request.Width))
                {
                    result.Request = new Size(MaxWidth, result.Request.Height);
                }
            }

            return result;
        }
    }
}
