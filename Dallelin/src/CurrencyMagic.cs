/*
 * Holds the trip pricing rules for each currency: minimum fee, cost per kilometre and rounding
 * step. GetTripCost adds short-distance surcharges and passes the raw cost to GetRoundedCost,
 * which rounds it and raises it to the minimum. FeeIsValid and ChangeCurrency check and convert
 * fees the user enters. Currencies are matched against AppCurrencies constants, and an unmatched
 * one throws NotImplementedException everywhere except GetCurrencyComission.
 */
using System;

namespace Dallelin
{
	public class CurrencyMagic
	{
		#region Currency specific parameter data
		// Minimal trip cost
		static int MinimalTripCost_HUF = 100;
		static int MinimalTripCost_EUR = 1;
		static int MinimalTripCost_GHC = 1;
		
		// Trip costs per Km
		static float CostPerKm_HUF = 11.0f;
		static float CostPerKm_EUR = 0.036f;
		static float CostPerKm_GHC = 0.11000001f;
		
		// Trip cost rounding rate
		static int CostRounding_HUF = 2;
		static int CostRounding_EUR = 0;
		static int CostRounding_GHC = 0;
		#endregion
		
		public static bool FeeIsValid(int fee, string currency)
		{
			// Zero is accepted in every currency, along with any fee at or above the minimum, so
			// 50 HUF is rejected while 0 and 100 pass.
			if (AppCurrencies.CurrencyHungarian.Equals(currency))
				return (fee >= MinimalTripCost_HUF) || fee == 0;
			else if (AppCurrencies.CurrencySlovakian.Equals(currency))
				return (fee >= MinimalTripCost_EUR) || fee == 0;
			else if (AppCurrencies.CurrencyGhanaianCedi.Equals(currency))
				return (fee >= MinimalTripCost_GHC) || fee == 0;
			
			throw new NotImplementedException("Currency is not implemented!");
		}
		
		// Valutaváltással a form csak 300 HUF-ot rak
		// We don't want 'fee cant be below minimum' when the user has entered a fee that is below the minimum but is valid and raisable
		// So we change currency through this
		public static int ChangeCurrency(int oldvalue, string oldcurrency, string newcurrency)
		{
			// Uses a fixed rate of 300 HUF to one EUR with integer division. 1000 HUF becomes 3
			// EUR, 200 HUF becomes 0 and is raised to 1, and 3 EUR becomes 900 HUF. Any other pair
			// throws, including a currency paired with itself.
			if (AppCurrencies.CurrencyHungarian.Equals(oldcurrency) && AppCurrencies.CurrencySlovakian.Equals(newcurrency))
			{
				int newvalue = oldvalue / 300;
				if (newvalue < MinimalTripCost_EUR)
					newvalue = MinimalTripCost_EUR;
				return newvalue;
			}
			else if (AppCurrencies.CurrencySlovakian.Equals(oldcurrency) && AppCurrencies.CurrencyHungarian.Equals(newcurrency))
			{
				int newvalue = oldvalue * 300;
				if (newvalue < MinimalTripCost_HUF)
					newvalue = MinimalTripCost_HUF;
				return newvalue;
			}
			
			throw new NotImplementedException("Currency is not implemented!");
		}
		
		public static int GetTripCost(int distanceInKm, string currency)
		{
			if (AppCurrencies.CurrencyHungarian.Equals(currency))
			{
				float distance = (float)distanceInKm;
				// Trips under 130 km get 10 percent more distance, and trips under 60 km get
				// another 10 percent on top, about 1.21 times in all. At 100 km in HUF, 110 times
				// 11 is 1210, which rounds to 1200. At 200 km the cost stays 2200.
				if (distanceInKm < 130)
				{
					distance *= 1.1f;
					if (distanceInKm < 60)
						distance *= 1.1f;
				}
				return GetRoundedCost(CostPerKm_HUF * distance, currency);
			} 
			else if (AppCurrencies.CurrencySlovakian.Equals(currency))
			{
				// Same surcharge tiers. 100 km in EUR gives about 3.96, which rounds to 4. 10 km
				// gives about 0.44, which rounds to 0 and is raised to the minimum of 1.
				float distance = (float)distanceInKm;
				if (distanceInKm < 130)
				{
					distance *= 1.1f;
					if (distanceInKm < 60)
						distance *= 1.1f;
				}
				return GetRoundedCost(CostPerKm_EUR * distance, currency);
			}
			else if (AppCurrencies.CurrencyGhanaianCedi.Equals(currency))
			{
				float distance = (float)distanceInKm;
				if (distanceInKm < 130)
				{
					distance *= 1.1f;
					if (distanceInKm < 60)
						distance *= 1.1f;
				}
				return GetRoundedCost(CostPerKm_GHC * distance, currency);
			}
			
			throw new NotImplementedException("Trip cost not implemented for this currency");
		}
		
		public static int GetRoundedCost(double cost, string currency)
		{
			if (AppCurrencies.CurrencyHungarian.Equals(currency))
			{
				// HUF uses 10 to the power 2, so costs round to whole hundreds. EUR and GHC use
				// exponent 0, a step of 1. The minimum clamp keeps every result at or above the
				// currency's minimum.
				int roundingMultiplier = (int)Math.Pow(10, CostRounding_HUF);
				// The value is rounded to the nearest whole step after dividing.
				// So 665.5 / 100 = 6.655 becomes 7, giving 700.
				int roundedValue = (int)Math.Round(cost / roundingMultiplier, MidpointRounding.AwayFromZero) * roundingMultiplier;
				if (roundedValue < MinimalTripCost_HUF)
					roundedValue = MinimalTripCost_HUF;
				return roundedValue;
			} 
			else  if (AppCurrencies.CurrencySlovakian.Equals(currency))
			{
				int roundingMultiplier = (int)Math.Pow(10, CostRounding_EUR);
				int roundedValue = (int)Math.Round(cost / roundingMultiplier, MidpointRounding.AwayFromZero) * roundingMultiplier;
				if (roundedValue < MinimalTripCost_EUR)
					roundedValue = MinimalTripCost_EUR;
				return roundedValue;
			}
			else if (AppCurrencies.CurrencyGhanaianCedi.Equals(currency))
			{
				int roundingMultiplier = (int)Math.Pow(10, CostRounding_GHC);
				int roundedValue = (int)Math.Round(cost / roundingMultiplier, MidpointRounding.AwayFromZero) * roundingMultiplier;
				if (roundedValue < MinimalTripCost_GHC)
					roundedValue = MinimalTripCost_GHC;
				return roundedValue;
			}
			
			throw new NotImplementedException("Rounded cost not implemented for this currency");
		}
		
		/// <summary>
		/// Takes 40 percent of feeCommission for each seat and truncates it to a whole number
		/// before the multiplier. For example, 10 with 2 seats gives 8. HUF and GHC keep 8, and any
		/// other currency string, unknown ones included, is multiplied by 300 to give 2400.
		/// </summary>
		public static long GetCurrencyComission(int numSeats, double feeCommission, string currency)
		{
			if (AppCurrencies.CurrencyGhanaianCedi.Equals(currency))
			{
				long currecyMultiplier = 1;
				return (long)(feeCommission * 0.4 * numSeats) * currecyMultiplier;
			}
			else
			{
				long currecyMultiplier = AppCurrencies.CurrencyHungarian.Equals(currency) ? 1 : 300;
				return (long)(feeCommission * 0.4 * numSeats) * currecyMultiplier;
			}
		}
	}
}
