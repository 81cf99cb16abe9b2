/*
 * Forwards app analytics events to Firebase Analytics and to the Facebook app events logger, and
 * is registered through the Xamarin.Forms dependency attribute. Configure must run once with a
 * Context before any Firebase method, because every Firebase call goes through the shared static
 * FirebaseAnalytics instance. Until then those calls throw on the null instance, log the exception
 * and return false. Facebook calls create their logger lazily for each handler instance, from the
 * application context. GetDict copies string parameters into an Android Bundle, and each public
 * method catches and logs its own exceptions instead of letting them propagate.
 */
using Android.OS;
using Android.Content;

[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.AnalyticsHandler))]
namespace Dallelin.Droid
{
    using System;
    using System.Collections.Generic;

    using Android.App;

    using Firebase.Analytics;

    using Java.Util;

    using Xamarin.Facebook;
    using Xamarin.Facebook.AppEvents;

    public class AnalyticsHandler : IAnalyticsHandler
    {
        /// <summary>
        /// Static, so all handler instances share it. It stays null if Configure was never called
        /// or if GetInstance threw.
        /// </summary>
        private static FirebaseAnalytics firebaseAnalytics;
        /// <summary>
        /// Created on first use by GetLogger and reused for this instance's later Facebook events.
        /// </summary>
        private AppEventsLogger logger;



        /// <summary>
        /// Must run before the Firebase methods. A failure is logged and leaves the shared instance
        /// unset.
        /// </summary>
        public static void Configure(Context cnt)
        {
            try
            {
                AnalyticsHandler.firebaseAnalytics = FirebaseAnalytics.GetInstance(cnt);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        public bool FirebaseAddEvent(string name)
        {
            try
            {
                // Sends the event with an empty Bundle, so it carries no parameters.
                AnalyticsHandler.firebaseAnalytics.LogEvent(name, new Bundle());

                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            return false;
        }

        public bool FirebaseScreenView(string screenClass, string screenName)
        {
            try
            {
                // Starts from an empty bundle, then adds the two screen keys that Firebase's
                // screen_view event reads.
                var dict = GetDict(new Dictionary<string, string>());
                dict.PutString("screen_class", screenClass);
                dict.PutString("screen_name", screenName);

                AnalyticsHandler.firebaseAnalytics.LogEvent(FirebaseAnalytics.Event.ScreenView, dict);

                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            return false;
        }

        public bool FirebaseSearchEvent(Dictionary<string,string> eventParams)
        {
            try
            {
                // Each dictionary entry becomes a string parameter of the travel_search event. A
                // null dictionary makes GetDict throw, which is logged, and the method returns
                // false.
                var bundle = GetDict(eventParams);
                AnalyticsHandler.firebaseAnalytics.LogEvent("travel_search", bundle);

                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            return false;
        }

        public bool FirebaseCompletedAd(Dictionary<string, string> eventParams, int fee_amount, int conv_value)
        {
            try
            {
                var bundle = GetDict(eventParams);

                // conv_value goes under Firebase's standard value parameter and fee_amount under a
                // custom key, both widened to long. If eventParams already holds either key as a
                // string, these puts replace it.
                bundle.PutLong(FirebaseAnalytics.Param.Value, conv_value);
                bundle.PutLong("travel_fee", fee_amount);

                AnalyticsHandler.firebaseAnalytics.LogEvent("travel_advert", bundle);

                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            return false;
        }

        public bool FirebaseOfferDetailsEvent(Dictionary<string, string> eventParams)
        {
            try
            {
                var bundle = GetDict(eventParams);

                AnalyticsHandler.firebaseAnalytics.LogEvent("advert_page", bundle);

                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            return false;
        }

        public bool FirebaseCompletedReservation(Dictionary<string, string> eventParams, int amount)
        {
            try
            {
                var bundle = GetDict(eventParams);

                // amount is stored as the standard value parameter, as a long.
                bundle.PutLong(FirebaseAnalytics.Param.Value, amount);

                AnalyticsHandler.firebaseAnalytics.LogEvent("reservation", bundle);

                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            return false;
        }

        public bool FirebaseCompletedRegistration(string method)
        {
            try
            {
                var dict = GetDict(new Dictionary<string, string>());
                // The registration method goes under Firebase's standard sign-up method key on a
                // sign_up event.
                dict.PutString(FirebaseAnalytics.Param.SignUpMethod, method);
                AnalyticsHandler.firebaseAnalytics.LogEvent("sign_up", dict);

                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            return false;
        }

        /// <summary>
        /// Sends an event named after the lower-cased screen, with screen, action and category as
        /// string parameters. label is added only when it is not null. event_value is added only
        /// when positive, as a double, so 0 or -1 leaves the value out. A null screen throws at
        /// ToLower; the exception is logged and the method returns false.
        /// </summary>
        public bool AddEvent(string screen, string category, string action, string label, long event_value)
        {
            try
            {
                var bundle = new Bundle();
                bundle.PutString("screen", screen);
                bundle.PutString("action", action);
                bundle.PutString("category", category);
                if (label != null)
                    bundle.PutString("label", label);
                if (event_value > 0)
                    bundle.PutDouble(FirebaseAnalytics.Param.Value, event_value);

                AnalyticsHandler.firebaseAnalytics.LogEvent(screen.ToLower(), bundle);

                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            return false;
        }

        private AppEventsLogger GetLogger()
        {
            // Creates the logger from the application context on the first call; later calls reuse
            // it.
            return this.logger ?? (this.logger = AppEventsLogger.NewLogger(Application.Context));
        }

        public bool AddFacebookEvent(string name)
        {
            try
            {
                // A Facebook event with no parameters. Returns false if logging throws.
                this.GetLogger().LogEvent(name);

                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            return false;
        }

        public bool FacebookSearchEvent(Dictionary<string, string> eventParams)
        {
            try
            {
                var dict = GetDict(eventParams);
                // Builds the same bundle as the Firebase search event and sends it to Facebook
                // under the same event name.
                this.GetLogger().LogEvent("travel_search", dict);

                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            return false;
        }

        /// <summary>
        /// Returns nothing; failures are only logged. Uses Facebook's standard
        /// completed-registration event name and method parameter.
        /// </summary>
        public void FacebookCompletedRegistration(string method)
        {
            try
            {
                var parameters = new Bundle();
                parameters.PutString(AppEventsConstants.EventParamRegistrationMethod, method);
                this.GetLogger().LogEvent(AppEventsConstants.EventNameCompletedRegistration, parameters);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        public void FacebookCompletedReservation(Dictionary<string, string> eventParams, int amount, int seats)
        {
            try
            {
                var bundle = GetDict(eventParams);

                // amount is stored as an int under the key value.
                bundle.PutInt("value", amount);

                this.GetLogger().LogEvent("reservation", bundle);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        public void FacebookOfferDetailsEvent(Dictionary<string, string> eventParams)
        {
            try
            {
                var dict = GetDict(eventParams);
                this.GetLogger().LogEvent("advert_page", GetDict(eventParams));
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        public void FacebookCompletedAd(Dictionary<string, string> eventParams, int amount, int conv_value)
        {
            try
            {
                // Uses the same custom names as the Firebase advert event, but puts the values as
                // ints rather than longs.
                var bundle = GetDict(eventParams);
                bundle.PutInt("travel_fee", amount);
                bundle.PutInt("value", conv_value);

                this.GetLogger().LogEvent("travel_advert", bundle);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Copies each key/value pair into a new Bundle as strings. An empty dictionary yields an
        /// empty Bundle, and a null one throws on enumeration.
        /// </summary>
        private static Bundle GetDict(Dictionary<string, string> eventParams)
        {
            var dict = new Bundle();

            foreach (KeyValuePair<string, string> pair in eventParams)
                dict.PutString(pair.Key, pair.Value);

            return dict;
        }


        /// <summary>
        /// Set firebase consent
        /// </summary>
        /// <param name="enable">if apllicable</param>
        public bool SetFirebaseConsent(bool enable)
        {
            try
            {
                // Turns collection on or off first. Then it sets ad storage and analytics storage
                // consent to the same status: Granted when enable is true, Denied otherwise.
                AnalyticsHandler.firebaseAnalytics.SetAnalyticsCollectionEnabled(enable);

                var ss = enable ? FirebaseAnalytics.ConsentStatus.Granted : FirebaseAnalytics.ConsentStatus.Denied;

                var consentSettings = new Dictionary<FirebaseAnalytics.ConsentType, FirebaseAnalytics.ConsentStatus>()
                {
                    {FirebaseAnalytics.ConsentType.AdStorage, ss},
                    {FirebaseAnalytics.ConsentType.AnalyticsStorage, ss}
                };

                AnalyticsHandler.firebaseAnalytics.SetConsent(consentSettings);

                return true;

            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            return false;
        }

    }
}
