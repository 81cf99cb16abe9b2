/*
 * Two kinds of missing-ratings page: Realized and Failed.
 */
namespace Dallelin
{
    public enum MissingRatingsPageType
    {
        Realized, Failed
    }
}
