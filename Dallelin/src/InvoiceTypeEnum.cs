/*
 * Invoice types; None is zero, so an unset field defaults to None.
 */
namespace Dallelin
{
    public enum InvoiceTypeEnum
    {
        None = 0,
        NaturalPerson,
        Company,
    }
}
