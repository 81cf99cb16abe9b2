/*
 * Drives a screen for removing a passenger from an offer. The constructor chooses catalog texts by
 * deletion type, shuffles five reason strings into ReasonText and leaves no reason selected.
 * SendDeleteCommand is enabled only while Toggled is true. When run, it requires a reason and a
 * passing validator before SendDeleteRequest asks AdManager to remove the named passenger with a
 * server id chosen from the reason. ReasonPermutatedIndexes ties each displayed position to its
 * unshuffled reason so that GetDeleteId can translate the choice.
 */
using System;
using System.Threading.Tasks;
using Common;
using Vernacular;
using Xamarin.Forms;

namespace Dallelin
{
	public class DeletePassengerConfirmationViewModel : BaseViewModel
	{
        /// <summary>
        /// Offer the passenger is removed from; together with psgName it identifies the passenger
        /// to RemovePassenger.
        /// </summary>
        int OfferId;
		public string DeleteReason { get; set; } = "";
        string psgName;
        bool isToggled;
        public string CaptionText { get; set; }
        public string MiddleText { get; set; }
        public string ExtraText { get; set; }
        public string QuestionText { get; set; }
        public string ButtonCaption { get; set; }
        public bool ExtraVisible { get; set; }

        /// <summary>
        /// Confirmation switch. The constructor never sets it, so it starts false and the command
        /// starts disabled. The setter refreshes the command's can-execute state.
        /// </summary>
        public bool Toggled
        {
            get { return isToggled; }
            set
            {
                isToggled = value;
                OnPropertyChanged("Toggled");
                SendDeleteCommand.ChangeCanExecute();
            }
        }
        /// <summary>
        /// ReasonText[i] displays reasons[ReasonPermutatedIndexes[i]]; GetDeleteId reads this array
        /// to undo the shuffle.
        /// </summary>
        int[] ReasonPermutatedIndexes;
        bool otherTextVisible;
		/// <summary>
		/// Set from ReasonIndex; it is true only at index 5.
		/// </summary>
		public bool OtherTextVisible
		{
			get { return otherTextVisible; }
			set
			{
				otherTextVisible = value;
				OnPropertyChanged("OtherTextVisible");
			}			
		}

        public DeletePassengerConfirmationViewModel(ErrorHandler handler, INavigation nav, ValidateHandler vhandler, DeletionType type, string passengername, DateTime offerTime, int offerId)
        {
			navigation = nav;
            errorHandler = handler;
            OfferId = offerId;
            // True for an offer less than six hours away or already started. An offer at 20:00
            // gives 14:00, so this is true at 15:00 and false at 13:00.
            bool ExtraVisible = (offerTime.Subtract(new TimeSpan(6, 0, 0)) < DateTime.Now);
            psgName = passengername;
            // Checks run reason first, then the validator, then the switch, and report one
            // message. Because can-execute is Toggled, the switch message appears only if the
            // command is executed without consulting CanExecute.
            SendDeleteCommand = new Command(async () =>
            {
                if (ReasonIndex >= 0)
                {
                    if (vhandler())
                    {
                        if (Toggled)
                            await SendDeleteRequest();
                        else
                            await errorHandler(Catalog.GetString("Please confirm that you have talked to the passenger!"));
                    }
                    else
                        await errorHandler(GUIHelperTools.ValidationErrorString);

                }
                else
                    await errorHandler(Catalog.GetString("Please select a reason!"));

            }, () => 
            {
                return Toggled; 
            });

            // Packet requests get reservation texts with a packet-specific question. Otherwise
            // PassengerByRequester selects passenger texts and every other type selects
            // reservation texts.
            if (type == DeletionType.PacketByRequester)
            {
                CaptionText = Catalog.GetString("ReservationDeletionCaption");
                MiddleText = Catalog.GetString("ReservationDeletionMain");
                ExtraText = Catalog.GetString("ReservationDeletionExtra");
                QuestionText = Catalog.GetString("PacketReservationDeletionQuestion");
                ButtonCaption = Catalog.GetString("ReservationDeletionButton");
                this.ExtraVisible = ExtraVisible;
            }
            else
            {
                CaptionText = (type == DeletionType.PassengerByRequester) ? Catalog.GetString("PassengerDeletionCaption") : Catalog.GetString("ReservationDeletionCaption");
                MiddleText = (type == DeletionType.PassengerByRequester) ? Catalog.GetString("PassengerDeletionMain") : Catalog.GetString("ReservationDeletionMain");
                ExtraText = (type == DeletionType.PassengerByRequester) ? Catalog.GetString("PassengerDeletionExtra") : Catalog.GetString("ReservationDeletionExtra");
                QuestionText = (type == DeletionType.PassengerByRequester) ? Catalog.GetString("PassengerDeletionQuestion") : Catalog.GetString("ReservationDeletionQuestion");
                ButtonCaption = (type == DeletionType.PassengerByRequester) ? Catalog.GetString("PassengerDeletionButton") : Catalog.GetString("ReservationDeletionButton");
                this.ExtraVisible = ExtraVisible;
            }
            // Auto-properties raise no change notification, so the constructor announces each one
            // here.
            OnPropertyChanged("CaptionText");
            OnPropertyChanged("MiddleText");
            OnPropertyChanged("ExtraText");
            OnPropertyChanged("QuestionText");
            OnPropertyChanged("ButtonCaption");
            OnPropertyChanged("ExtraVisible");
            DeleteReasonPlaceHolder = Catalog.GetString("Please enter a reason");
            OnPropertyChanged("ExtraVisible");
            // reasonIndex starts at 0, so -1 is a change. It notifies, sets OtherTextVisible to
            // false and marks no reason as chosen.
            ReasonIndex = -1;

            // Five indexes 0..4, shuffled so that the reason order differs between instances.
            ReasonPermutatedIndexes = new int[5];
            for (int i = 0; i < 5; i++)
                ReasonPermutatedIndexes[i] = i;
            Shuffle(ReasonPermutatedIndexes);

            string[] reasons = { Catalog.GetString("I am not travelling"), 
                    Catalog.GetString("Ad full - no places left"), 
                    Catalog.GetString("Don't like the passenger"), 
                    Catalog.GetString("Passenger is not reachable"),
                    Catalog.GetString("The passenger made a booking mistake / cancelled the reservation (and did not delete it)")
            };

            // Example: a permutation starting [4, 1, ...] shows the booking-mistake reason first
            // and "Ad full - no places left" second.
            ReasonText = new string[5];
            for (int i = 0; i < 5; ++i)
                ReasonText[i] = reasons[ReasonPermutatedIndexes[i]];

            OnPropertyChanged("ReasonText");
        }

        /// <summary>
        /// Shows IsLoading while waiting. On success it reports the removal and pops one page. On
        /// failure it logs the exception and shows its message without awaiting it. It returns true
        /// either way.
        /// </summary>
        async Task<bool> SendDeleteRequest()
        {
            IsLoading = true;

            try
            {
                // GetDeleteId is evaluated before the call; the command has already ruled out a
                // negative ReasonIndex.
                await AdManager.Instance.RemovePassenger(OfferId, psgName, GetDeleteId(), DeleteReason);
                await errorHandler(Catalog.GetString("The passenger has been removed from the trip."));
                await navigation.PopAsync();
            }
            catch (Exception e)
            {
                Logger.LogServerResponse<DefaultLogFilter>(e, "SendDeleteRequest");
                errorHandler(e.Message).Forget();
            }
            finally
            {
                IsLoading = false;
            }
            return true;
        }
        public string DeleteReasonPlaceHolder { get; set; }

        /// <summary>
        /// Fisher–Yates in place: n walks down from the last slot, and each slot is swapped with a
        /// random slot 0..n from the shared rng. Arrays of length 0 or 1 stay unchanged.
        /// </summary>
        public static void Shuffle(int[] list)
        {
            int n = list.Length;
            while (n > 1)
            {
                n--;
                int k = rng.Next(n + 1);
                int value = list[k];
                list[k] = list[n];
                list[n] = value;
            }
        }

        /// <summary>
        /// Index 5, one past the five listed reasons, is checked first and gives 19. Other
        /// positions go through the permutation to a fixed id: reason 1→12, 2→14, 3→15, 4→11, and
        /// reason 0 through the default 13. Example: with a permutation starting [2, ...], position
        /// 0 yields 14.
        /// </summary>
        int GetDeleteId()
        {
            if (ReasonIndex == 5)
                return 19;
            switch (ReasonPermutatedIndexes[ReasonIndex])
            {
                case 1: return 12;
                case 2: return 14;
                case 3: return 15;
                case 4: return 11;
                default: return 13;
            }
        }

        /// <summary>
        /// Closes the page only after the switch is on.
        /// </summary>
        public async void OnOkClicked(object sender, EventArgs e)
        {
            if (Toggled)
                await navigation.PopAsync();
        }

        int reasonIndex;
        /// <summary>
        /// Assigning an unchanged value raises nothing; a change also recomputes OtherTextVisible.
        /// </summary>
        public int ReasonIndex
        {
            get { return reasonIndex; }
            set
            {
                if (value != reasonIndex)
                {
                    reasonIndex = value;
                    OnPropertyChanged("ReasonIndex");
                    OtherTextVisible = reasonIndex == 5;
                }
            }
        }

        /// <summary>
        /// Shared by all instances and created on first use of the type.
        /// </summary>
        static System.Random rng = new System.Random();

        public string[] ReasonText { get; set; }
        public Command SendDeleteCommand { get; private set; }
	}


}
