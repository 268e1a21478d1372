/*
 * Invincibility upgrade entry that takes its default from the giant powerup description found by
 * id in DescriptionDatabase and modifies it by the penguin's latest
 * InvincibilityStatUpgradeDescription; matching accepts only that type.
 */
using UnityEngine;
using Utils;

public class InvincibilityStatUpgradeEntry : DurationStatUpgradeEntry
{
	protected override float GetDefaultDuration()
	{
		// Reading the powerup's own duration means that changing that description also changes the
		// base value shown here.
		return DescriptionDatabase.FindDescription<Powerups.GiantPowerupDescription>(60001).duration;
	}
	
	protected override StatUpgradeDescription GetLatestStatUpgradeDescription(PenguinItem penguinItem)
	{
		return penguinItem.GetLatestStatUpgradeDescription<InvincibilityStatUpgradeDescription>();
	}
	
	public override bool IsMatchingStatUpgradeDescription(StatUpgradeDescription statUpgradeDescription)
	{
		return statUpgradeDescription is InvincibilityStatUpgradeDescription;
	}
}
