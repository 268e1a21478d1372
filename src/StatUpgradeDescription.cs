public class StatUpgradeDescription : ItemDescription
{
	public float bonus;

	public float ModifyValue(float value)
	{
		return value + bonus;
	}
}

public class FlightStatUpgradeDescription : StatUpgradeDescription
{
}

public class InvincibilityStatUpgradeDescription : StatUpgradeDescription
{
}

public class MagnetStatUpgradeDescription : StatUpgradeDescription
{
}
