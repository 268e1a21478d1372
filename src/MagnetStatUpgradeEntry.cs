/*
 * Magnet upgrade entry that takes its default from the fish magnet powerup description found by id
 * in DescriptionDatabase and modifies it by the penguin's latest MagnetStatUpgradeDescription;
 * matching accepts only that type.
 */
using UnityEngine;
using Utils;

public class MagnetStatUpgradeEntry : DurationStatUpgradeEntry
{
	protected override float GetDefaultDuration()
	{
		return DescriptionDatabase.FindDescription<Powerups.FishMagnetPowerupDescription>(60003).duration;
	}
	
	protected override StatUpgradeDescription GetLatestStatUpgradeDescription(PenguinItem penguinItem)
	{
		return penguinItem.GetLatestStatUpgradeDescription<MagnetStatUpgradeDescription>();
	}
	
	public override bool IsMatchingStatUpgradeDescription(StatUpgradeDescription statUpgradeDescription)
	{
		return statUpgradeDescription is MagnetStatUpgradeDescription;
	}
}
