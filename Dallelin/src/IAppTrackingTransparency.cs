/*
 * Asynchronously reports tracking status, or prompts and returns the resulting status.
 */
using System.Threading.Tasks;

namespace Dallelin {
    public interface IAppTrackingTransparency {
        Task<TrackingStatus> CheckStatusAsync();

        Task<TrackingStatus> ShowTrackingPrompt();
    }
}
