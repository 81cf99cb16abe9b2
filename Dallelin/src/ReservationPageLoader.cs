/*
 * Loads what the reservation page needs before it is shown: the server's reservation check for one
 * car offer and the user's saved address. The check's message decides whether phone validation is
 * needed and is also copied into ErrorMessage.
 */
using System;
using System.Threading.Tasks;

namespace Dallelin
{
    public class ReservationPageData : BasePageData
    {
        public bool NeedsPhoneValidation { get; set; }
        public CheckReservationResponse ReserveCheckedData;
        public UserAddress Address;
    }

    public class ReservationPageLoader : BasePageLoader
    {
        public override Task<IPageData> PrepareData()
        {
            // Callers must use the overload that takes a car offer id; this one always throws.
            throw new ArgumentException($"This page has no parameterless {nameof(PrepareData)}.");
        }

        public async Task<IPageData> PrepareData(int carofferid)
        {

            return await PrepareServerData<ReservationPageData>(async () => 
            {
                var data = new ReservationPageData();
                data.ReserveCheckedData = await AdManager.Instance.CheckReservation(carofferid);

                // Stored before the remaining fields are filled in. Because it is the same object,
                // the later assignments to data still show through LastData.
                LastData = data;

                if (data.ReserveCheckedData != null && data.ReserveCheckedData.Message != null)
                {
                    // Case-sensitive substring match on either of two phrases. Any other message
                    // still becomes ErrorMessage but leaves NeedsPhoneValidation false.
                    data.NeedsPhoneValidation = data.ReserveCheckedData.Message.Contains("phone") || data.ReserveCheckedData.Message.Contains("érvényes telefonszám");
                    data.ErrorMessage = data.ReserveCheckedData.Message;
                }

                // Fetched whether or not the check returned a message.
                data.Address = await UserManager.Instance.GetAddress();

                return data;
            });
        }
    }
}
