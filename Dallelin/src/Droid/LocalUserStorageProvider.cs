/*
 * Saves the signed-in user in SecureStorage under fixed keys and reads it back. A stored user
 * exists only when the username key holds a non-empty value; otherwise the read returns null. Null
 * strings are written as empty strings, and user IDs of 0 or -1 are written as empty, so an empty
 * ID on read leaves LocalUserID at its default. RemoveUser clears every SecureStorage entry, not
 * only these keys.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Storage;

namespace Dallelin.Droid
{
    public class LocalUserStorageProvider : ILocalUserStorageProvider
    {
        public async Task<LocalUser> GetStoredUserAsync()
        {
            var username = await SecureStorage.Default.GetAsync("username");
            
            if(!string.IsNullOrEmpty(username))
            {
                LocalUser user = new LocalUser();
                user.LocalUserName = username;
                user.LocalUserToken = await SecureStorage.Default.GetAsync("password");
                user.FacebookID = await SecureStorage.Default.GetAsync("fb_id");
                user.FacebookToken = await SecureStorage.Default.GetAsync("fb_token");
                user.AppleSignInId = await SecureStorage.Default.GetAsync("apple_user_id");
                var userId = await SecureStorage.Default.GetAsync("user_id");
                if (!string.IsNullOrEmpty(userId))
                {
                    // The ID was stored with int ToString, so "42" converts back to 42.
                    user.LocalUserID = Convert.ToInt32(userId);
                }
                return user;
            }
            else
            {
                return null;
            }

        }

        public void StoreUser(LocalUser user)
        {
            // The task is started without being awaited, so StoreUser returns before the writes
            // finish.
            StoreUserAsync(user);
        }
        
        public async Task StoreUserAsync(LocalUser user)
        {
            await SecureStorage.Default.SetAsync("username",user.LocalUserName == null ? "" : user.LocalUserName);
            await SecureStorage.Default.SetAsync("password",user.LocalUserToken == null ? "" : user.LocalUserToken);
            await SecureStorage.Default.SetAsync("fb_id",user.FacebookID == null ? "" : user.FacebookID);
            await SecureStorage.Default.SetAsync("fb_token",user.FacebookToken == null ? "" : user.FacebookToken);
            await SecureStorage.Default.SetAsync("user_id",user.LocalUserID == 0 || user.LocalUserID == -1 ? "" : user.LocalUserID.ToString());
            await SecureStorage.Default.SetAsync("apple_user_id",user.AppleSignInId == null ? "" : user.AppleSignInId);
        }

        public void RemoveUser()
        {
            SecureStorage.Default.RemoveAll();
        }
    }
}
