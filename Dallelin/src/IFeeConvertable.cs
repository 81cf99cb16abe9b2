/*
 * Fee values come as strings with currency, not numbers.
 */
namespace Dallelin
{
	public interface IFeeConvertable
	{
		string Fee { get; }
		string Currency { get; }
		string MinimumFee { get; }
		bool HasMoreFees();
	}
}
