/*
 * Gives ResultList a concrete type for CarOfferWithDetails entries and adds nothing to its base
 * behaviour.
 */
namespace Dallelin
{
	public class CarOfferResultList : ResultList<CarOfferWithDetails>
    {
        public CarOfferResultList() : base() {}
    }
}
