/*
 * Holds one row of a fee matrix list. Setting a non-negative Price starts an asynchronous
 * booking-fee lookup, and the sum of price and fee is published as the display string
 * PassengerPrice. IsLoading is raised while the lookup runs.
 */
using Common;
using System;
using System.Threading.Tasks;

namespace Dallelin
{
    public class FeeMatrixListElement : BaseModel, IContentText
    {
        public string City { get; set; }
        public int Distance;
        public NewAdCarOfferWayPoint MyPoint { get; set; }
        public NewAdCarOfferWayPoint FromPoint;
        public FeeMatrixKey MyFeeMatrixIndex;
        /// <summary>
        /// Starts at -1, so a row shows "-" as its passenger price until a price of zero or more is
        /// assigned.
        /// </summary>
        private int price = -1;
        public bool ThisIsTheTotalPrice;
        public int Price
        {
            get { return price; }
            set
            {
                if (price != value)
                {
                    price = value;
                    OnPropertyChanged(nameof(Price));
                    // The refresh task is not awaited, so the setter returns before the fee lookup
                    // finishes.
                    RefreshPassengerPrice().Forget();
                }
            }
        }

        public async Task RefreshPassengerPrice()
        {
            try
            {
                if (Price >= 0)
                {
                    IsLoading = true;
                    float owner = Price;
                    float fee = await AdManager.Instance.GetBookingPrice(Price, Distance, Currency, FromPoint,MyPoint);
                    float thirdparty = owner + fee;
                    // For example, a price of 100 and a fee of 15 give the string "115".
                    PassengerPrice = Convert.ToString(thirdparty);
                }
                else
                {
                    PassengerPrice = "-";

                }
            }
            catch (Exception ex)
            {
                Logger.LogException<DefaultLogFilter>(ex, "RefreshPassengerPrice");
                PassengerPrice = "-";
            }
            finally
            {
                IsLoading = false;
            }


            // PassengerPrice has no notifying setter, so this single notification covers the
            // success, negative-price and exception paths.
            OnPropertyChanged(nameof(PassengerPrice));
        }

        public string Currency { get; set; }
        public bool IsSeparator { get; set; }
        public string PassengerPrice { get; set; }
        private bool isLoading;
        public bool IsLoading
        {
            get
            {
                return isLoading;
            }
            set
            {
                isLoading = value;
                OnPropertyChanged(nameof(IsLoading));

            }
        }
    }
}
