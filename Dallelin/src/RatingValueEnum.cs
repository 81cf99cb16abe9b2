/*
 * Three rating values from Negative (0) through Neutral to Positive (2).
 */
namespace Dallelin
{
    public enum RatingValueEnum
    {
        Negative,
        Neutral,
        Positive
    }
}
