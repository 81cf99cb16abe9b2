/*
 * Two bit-flag sets: user features on an int base and user options on a long base. Each member is
 * a single bit, so a user's state is several flags ORed together. The options need the long base
 * because REQUIRES_INVOICE_DATA sits at bit 35, beyond the 32 bits of an int.
 */
using System;

namespace Dallelin
{
    [Flags]
    public enum UserFeature
    {
        None = 0,
        BANNED = (1 << 0),
        VALIDATED = (1 << 1),
        PHONE1_VALID = (1 << 2),
        PHONE2_VALID = (1 << 3),
        PARTNER_STATUS = (1 << 4),
        PREMIUM_USER = (1 << 5),
        AUTHENTICATED_USER = (1 << 6),
        AFRIQAR_NEWAD_NOTALLOWED_USER = (1 << 9),
        PAYMENT_BANNED = (1 << 15),
        AUTHENTICATED_BUSINESS_USER = (1 << 16),
        SUPERDRIVER = (1 << 19),
        /// <summary>
        /// Bit 24 equals 16777216, still within int range.
        /// </summary>
        DISPLAY_AD_WARNING = (1 << 24)
    }

    [Flags]
    public enum UserOption : long
    {
        None = 0,
        DISALLOW_LUGGAGE_DELIVERY = (1 << 0),
        CAN_SEND_MAIL = (1 << 1),
        DENY_NEWSLETTER = (1 << 2),
        PHONE1_VALID_NOTIFICATION_CANCELLED = (1 << 3),
        FACEBOOK_POST_AFTER_CREATE_ROUTE_ALLOWED = (1 << 4),
        NO_ADVERTISEMENT = (1 << 5),
        /// <summary>
        /// Bit 29 still fits an int shift, so plain 1 works here.
        /// </summary>
        AUTO_POSITION = (1 << 29),
        /// <summary>
        /// 1L makes the shift 64-bit; with an int, 1 &lt;&lt; 35 would give bit 3, because int
        /// shift counts wrap modulo 32.
        /// </summary>
        REQUIRES_INVOICE_DATA = (1L << 35)
    }

}
