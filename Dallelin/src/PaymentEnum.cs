/*
 * Payment methods; Invalid is zero, so an unset value reads as Invalid.
 */
namespace Dallelin
{
    public enum PaymentEnum
    {
        Invalid, Cash, NowByCard, ByCard, LaterByCard
    }
}
