namespace Dallelin
{
    /// <summary>
    /// Keys of User.Statistics. The rating counts follow RatingValueEnum: 0 negative, 1 neutral,
    /// 2 positive.
    /// </summary>
    public enum StatisiticsTypeEnum
    {
        RatingNegative,
        RatingNeutral,
        RatingPositive
    }
}
