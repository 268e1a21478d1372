/*
 * Flight upgrade entry with a fixed default of 10, shown as "10.0" seconds and modified by the
 * penguin's latest FlightStatUpgradeDescription; matching accepts only that type.
 */
using UnityEngine;
using Utils;

public class FlightStatUpgradeEntry : DurationStatUpgradeEntry
{
	protected override float GetDefaultDuration()
	{
		return 10f;
	}
	
	protected override StatUpgradeDescription GetLatestStatUpgradeDescription(PenguinItem penguinItem)
	{
		return penguinItem.GetLatestStatUpgradeDescription<FlightStatUpgradeDescription>();
	}
	
	public override bool IsMatchingStatUpgradeDescription(StatUpgradeDescription statUpgradeDescription)
	{
		return statUpgradeDescription is FlightStatUpgradeDescription;
	}
}
