namespace Dallelin
{
    /// <summary>
    /// Marks the items whose list cells size themselves to their text.
    /// </summary>
    public interface IContentText
    {
    }
}
