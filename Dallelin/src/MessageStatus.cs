/*
 * Bit flags for message state and for push notification kinds; members combine with bitwise or.
 */
using System;

namespace Dallelin
{
    [Flags]
    public enum MessageStatus
    {
        INVALID = 0,
        READ = 1,
        DELETED_BY_SENDER = 2,
        DELETED_BY_RECEIVER = 4,
        VISIBLE_PROFILE_URL = 8,
        /// <summary>
        /// ANSWER_DENIED is bit 9, so READ | ANSWER_DENIED is 513.
        /// </summary>
        ANSWER_DENIED = 512
    }

    [Flags]
    public enum PushNotificationFlags
    {
        NONE = 0,
        NEW_MESSAGE = 1,
        NEW_FEEDBACK = 2,
        NEWSALERT = 4,
        NEW_RESERVATION = 8,
        /// <summary>
        /// Hex values keep doubling: 0x10 is 16, 0x80 is 128.
        /// </summary>
        CAROFFER_CHANGE = 0x10,
        FORUM_POST = 0x20,
        CANCELLED_RESERVATION = 0x40,
        REJECTED_RESERVATION = 0x80
    }
}
