/*
 * Formats the resolved stat value with one decimal (10 becomes "10.0") and puts it into the
 * localized short-seconds text as "amount".
 */
using UnityEngine;
using Utils;

public abstract class DurationStatUpgradeEntry : FinalValueStatUpgradeEntry 
{	
	protected override string GetTextWithValue(float value)
	{
		LocalizationUtils.SetTempReplacementText("amount", value.ToString("F1"));
		
		return LocalizationUtils.Get("AmountSecondsShort");
	}
}
