namespace Dallelin {
    using System.Threading.Tasks;

    /// <summary>
    /// Handler for exceptions while using a service instance.
    /// </summary>
    /// <param name="message">Exception message.</param>
    /// <returns>Task to notify the caller on finish.</returns>
    public delegate Task ErrorHandler(string message);
}
