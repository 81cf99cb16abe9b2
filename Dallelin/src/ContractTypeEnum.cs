/*
 * Contract type values; only custom external ads is defined, with explicit value 5.
 */
namespace Dallelin
{
    public enum ContractTypeEnum
    {
        CUSTOM_EXTERNAL_ADS = 5
    }
}
