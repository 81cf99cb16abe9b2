/*
 * Loads, saves and removes the locally stored LocalUser.
 */
namespace Dallelin {
    public interface ILocalUserStorageProvider {
        LocalUser GetStoredUser();
        void StoreUser(LocalUser user);
        void RemoveUser();
    }
}
