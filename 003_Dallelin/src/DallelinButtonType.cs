namespace Dallelin
{
    public enum DallelinButtonType
    {
        /// <summary>
        /// The values follow declaration order from 0.
        /// </summary>
        Light, Dark, Red, Green, Facebook,
        // Marks a button that needs attention; DallelinButton shows it with the Light look.
        DarkOnLight
    }
}
