/*
 * Push notification kinds covering messages, car offer changes, reservations, cancellations,
 * rejections and position sending.
 */
namespace Dallelin
{
    public enum PushNotificationType
    {
        message, caroffer_change, reservation, cancelled_reservation, rejected_reservation, send_position, received_pos,
        auto_send_position, unique_message_driver, unique_message_passenger
    }
}
