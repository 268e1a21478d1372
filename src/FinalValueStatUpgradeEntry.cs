/*
 * Builds an upgrade entry's display text by taking a default value from the subclass, letting the
 * penguin's latest matching stat upgrade modify it, and handing the result to subclass formatting.
 */
using UnityEngine;
using Utils;

public abstract class FinalValueStatUpgradeEntry : StatUpgradeEntry
{
	protected abstract string GetTextWithValue(float value);
	
	protected abstract float GetDefaultDuration();
		
	protected abstract StatUpgradeDescription GetLatestStatUpgradeDescription(PenguinItem penguinItem);
	
	protected override string GetText(PenguinItem penguinItem)
	{
		float value = GetDefaultDuration();
		
		StatUpgradeDescription statUpgradeDescription = GetLatestStatUpgradeDescription(penguinItem);
		
		// When the penguin has no such upgrade, the unmodified default is shown.
		if(statUpgradeDescription != null)
		{
			value = statUpgradeDescription.ModifyValue(value);
		}
		
		return GetTextWithValue(value);
	}
}
