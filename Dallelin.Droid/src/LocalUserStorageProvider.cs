/*
 * Persists one LocalUser as string properties of a Xamarin.Auth Account saved under the service id
 * in RegionalSettings. StoreUser writes every field, using an empty string for null values and for
 * ids 0 or -1. GetStoredUser returns the first account that has a username property. RemoveUser
 * deletes every such account.
 */
using System;
using System.Linq;
using Android.App;
using Xamarin.Auth;

[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.LocalUserStorageProvider))]
namespace Dallelin.Droid
{
    public class LocalUserStorageProvider : ILocalUserStorageProvider
    {
        public LocalUser GetStoredUser()
        {
            foreach (var account in AccountStore.Create(Application.Context).FindAccountsForService(RegionalSettings.AccountStoreSettingsId).ToList())
            {
                // The first account with a username wins. StoreUser never writes a null username,
                // so any account saved by it qualifies here.
                if (account.Properties["username"] != null)
                {
                    var savedUser = new LocalUser() { LocalUserName = account.Properties["username"], LocalUserToken = account.Properties["password"] };
                    if (account.Properties.ContainsKey("useruid"))
                    {
                        savedUser.UserWebLoginUID = account.Properties["useruid"];
                    }
                    if (account.Properties.ContainsKey("fb_id"))
                    {
                        savedUser.FacebookID = account.Properties["fb_id"];
                    }
                    if (account.Properties.ContainsKey("fb_token"))
                    {
                        savedUser.FacebookToken = account.Properties["fb_token"];
                    }
                    if (account.Properties.ContainsKey("user_id"))
                    {
                        // An empty user_id means no id was stored, because StoreUser writes "" for
                        // 0 and -1; LocalUserID then keeps its default value. A value that is not
                        // numeric makes Convert.ToInt32 throw.
                        if(string.Equals(account.Properties["user_id"], "") == false)
                        {
                            savedUser.LocalUserID = Convert.ToInt32(account.Properties["user_id"]);
                        }
                    }
                    // The Apple sign-in id is not persisted, so a loaded user always has it unset.
                    savedUser.AppleSignInId = null;
                    return savedUser;
                }
            }
            return null;
        }

        public void StoreUser(LocalUser user)
        {
            var account = new Account();
            account.Properties.Add("username", user.LocalUserName != null ? user.LocalUserName : "" );
            account.Properties.Add("password", user.LocalUserToken != null ? user.LocalUserToken : "" );
            account.Properties.Add("useruid", user.UserWebLoginUID != null ? user.UserWebLoginUID : "");
            account.Properties.Add("fb_id", user.FacebookID != null ? user.FacebookID : "");
            account.Properties.Add("fb_token", user.FacebookToken != null ? user.FacebookToken : "");
            // Ids 0 and -1 are both stored as "", so they read back the same way; for example, 42
            // is stored as "42" and read back as 42.
            account.Properties.Add("user_id", user.LocalUserID != 0 && user.LocalUserID != -1 ? user.LocalUserID.ToString() : "");
            AccountStore.Create(Application.Context).Save(account, RegionalSettings.AccountStoreSettingsId);
        }

        public void RemoveUser()
        {
            // ToList takes a snapshot before the loop, so deleting accounts does not change the
            // sequence being iterated.
            foreach (var acc in AccountStore.Create(Application.Context).FindAccountsForService(RegionalSettings.AccountStoreSettingsId).ToList())
            {
                if (acc.Properties["username"] != null)
                {
                    AccountStore.Create(Application.Context).Delete(acc, RegionalSettings.AccountStoreSettingsId);
                }
            }
        }
    }
}
