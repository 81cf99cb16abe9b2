/*
 * Contract for objects refreshed with the calling RefreshManager and a silentOnError flag.
 */
namespace Dallelin
{
    public interface IRefreshable
    {
        void Refresh(RefreshManager sender, bool silentOnError);
    }
}
