namespace Dallelin
{
    public enum DallelinButtonType
    {
        /// <summary>
        /// The values follow declaration order from 0.
        /// </summary>
        Light, Dark, Red, Green, Facebook,
        // Marks a button that needs attention; DallelinButton shows it with the Light look.
        DarkOnLight,
        // The Android head's button renderer gives these no shadow (Transparent, TextOnly) or a friend icon.
        Transparent, TextOnly, AddFriendButton
    }
}
