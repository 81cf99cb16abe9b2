/*
 * Drives a confirmation screen for cancelling a reservation. The constructor picks catalog texts
 * by deletion type, shuffles seven reason strings into ReasonText, selects no reason and turns the
 * confirmation switch off. SendDeleteCommand is enabled only while Toggled is true. When run, it
 * requires a chosen reason and a passing validator, and then SendDeleteRequest sends the
 * cancellation with a server id derived from the reason. The command must exist before Toggled is
 * first set, because the Toggled setter refreshes it.
 */
using System;
using System.Threading.Tasks;
using Common;
using Vernacular;
using Xamarin.Forms;

namespace Dallelin
{
	public class DeleteConfirmationViewModel : BaseViewModel
	{
        /// <summary>
        /// Offer whose reservation is undone; it is passed unchanged to UndoReservation.
        /// </summary>
        int OfferId;
		/// <summary>
		/// Free-text reason sent with the request; it starts empty rather than null.
		/// </summary>
		public string DeleteReason { get; set; } = "";
        bool isToggled;
        public string CaptionText { get; set; }
        public string MiddleText { get; set; }
        public string ExtraText { get; set; }
        public string QuestionText { get; set; }
        public string ButtonCaption { get; set; }
        public bool ExtraVisible { get; set; }

        /// <summary>
        /// Confirmation switch. Its setter also re-evaluates SendDeleteCommand, whose can-execute
        /// test is just this value.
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
        /// Shuffled order of reason indexes: ReasonText[i] shows
        /// reasons[ReasonPermutatedIndexes[i]], and GetDeleteId reads it to undo the shuffle.
        /// </summary>
        int[] ReasonPermutatedIndexes;
        bool otherTextVisible;
		public bool OtherTextVisible
		{
			get { return otherTextVisible; }
			set
			{
				otherTextVisible = value;
				OnPropertyChanged("OtherTextVisible");
			}			
		}

        public DeleteConfirmationViewModel(ErrorHandler handler, INavigation nav, ValidateHandler vhandler, DeletionType type, string drivername, DateTime offerTime, int offerId)
        {
			navigation = nav;
            errorHandler = handler;
            OfferId = offerId;

            // True when the offer is less than six hours away or already past. For an offer at
            // 14:00, 14:00 minus 6 h is 08:00, so this is true at 09:00 and false at 07:00. This
            // local hides the property and is copied into it in both branches below.
            bool ExtraVisible = (offerTime.Subtract(new TimeSpan(6, 0, 0)) < DateTime.Now);

            // Checks run in order (reason, validator, switch) and each failure reports one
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
                            await errorHandler(Catalog.GetString("Please confirm that you have talked to the driver!"));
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

            // PacketByRequester gets reservation texts with its own question. Any other type gets
            // passenger texts for PassengerByRequester and reservation texts otherwise.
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
            // These are auto-properties that raise no notifications themselves, so each one is
            // announced here by name.
            OnPropertyChanged("CaptionText");
            OnPropertyChanged("MiddleText");
            OnPropertyChanged("ExtraText");
            OnPropertyChanged("QuestionText");
            OnPropertyChanged("ButtonCaption");
            OnPropertyChanged("ExtraVisible");
            // The field starts at 0, so -1 counts as a change. It raises notifications, sets
            // OtherTextVisible to false and means no reason is chosen, which the command rejects.
            ReasonIndex = -1;

            // Identity permutation 0..6, shuffled so each instance lists the reasons in a random
            // order.
            ReasonPermutatedIndexes = new int[7];
            for (int i = 0; i < 7; i++)
                ReasonPermutatedIndexes[i] = i;
            Shuffle(ReasonPermutatedIndexes);

            string[] reasons = { Catalog.GetString("I am not travelling"), 
                    Catalog.GetString("Ad full - no places left"), 
                    Catalog.GetString("Found a better ad"), 
                    Catalog.GetString("Driver is not reachable"),
                    Catalog.GetString("Driver canceled, I have to cancel"),
                    Catalog.GetString("Invalid data in ad"),
                    Catalog.GetString("Could not agree on details")
            };

            ReasonText = new string[7];
            for (int i = 0; i < 7; ++i)
                ReasonText[i] = reasons[ReasonPermutatedIndexes[i]];

            OnPropertyChanged("ReasonText");

            // This must follow the command's creation, because the setter calls
            // SendDeleteCommand.ChangeCanExecute.
            Toggled = false;
            OnPropertyChanged("Toggled");
        }

        /// <summary>
        /// Sets IsLoading while waiting. On success it reports the removal and pops to the
        /// navigation root. On failure it logs the exception and shows its message without awaiting
        /// that dialog. It returns true on both paths.
        /// </summary>
        async Task<bool> SendDeleteRequest()
        {
            IsLoading = true;

            try
            {
                await AdManager.Instance.UndoReservation(OfferId, LocalUserManager.Instance.LocalUser.LocalUserName, GetDeleteId(), DeleteReason);
                await errorHandler(Catalog.GetString("You have been removed from the trip."));
                await navigation.PopToRootAsync();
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

        /// <summary>
        /// In-place Fisher–Yates shuffle: n walks down from the last slot, and each slot is swapped
        /// with a random slot 0..n drawn from the shared rng. Arrays of length 0 or 1 are left
        /// unchanged.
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
        /// Index 7, one past the seven shuffled reasons, is checked first and gives 29. Other
        /// positions go through the permutation to a fixed id per original reason: 1→24, 2→26,
        /// 3→23, 4→21, 5→22, 6→25, and reason 0 falls to the default 27. Example: with a
        /// permutation starting [5, ...], position 0 gives 22.
        /// </summary>
        int GetDeleteId()
        {
            if (ReasonIndex == 7)
                return 29;
            switch (ReasonPermutatedIndexes[ReasonIndex])
            {
                case 1: return 24;
                case 2: return 26;
                case 3: return 23;
                case 4: return 21;
                case 5: return 22;
                case 6: return 25;
                default: return 27;
            }           
        }

        /// <summary>
        /// Leaves the page only once the confirmation switch is on.
        /// </summary>
        public async void OnOkClicked(object sender, EventArgs e)
        {
            if (Toggled)
                await navigation.PopAsync();
        }

        int reasonIndex;
        /// <summary>
        /// Setting the same value again raises nothing. A change also sets OtherTextVisible, which
        /// is true exactly at index 7.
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
                    OtherTextVisible = reasonIndex == 7;
                }
            }
        }

        /// <summary>
        /// One generator shared by every instance, created when the type is first used.
        /// </summary>
        static System.Random rng = new System.Random();

        public string[] ReasonText { get; set; }
        public Command SendDeleteCommand { get; private set; }
	}


}
