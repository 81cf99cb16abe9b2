/*
 * Authorization states reported for calendar access, starting from Unknown.
 */
namespace Dallelin
{
	public enum CalendarAuthStatus { Unknown, Authorized, Denied }
}
