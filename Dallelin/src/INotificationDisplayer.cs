/*
 * Contract for showing a notification made of a title and a message.
 */
using System;

namespace Dallelin
{
    public interface INotificationDisplayer
    {
        void DisplayNotification(String title, String message);
    }
}
