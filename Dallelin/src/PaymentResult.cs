/*
 * Carries a payment outcome as a success flag plus an optional result string, which is empty by
 * default.
 */
using System;

namespace Dallelin
{
	public class PaymentResult
	{
		public bool Success;
		public String ResultString;

		public PaymentResult(bool success, String res = "")
		{
			Success = success;
			ResultString = res;
		}
	}

}
