public enum SpendEventSourceType
{
	Others,
	PurchaseBooster
}

public enum EarnEventSourceType
{
	Others
}

public class SpendEventSource
{
	public SpendEventSource(SpendEventSourceType type)
	{
	}
}

public class EarnEventSource
{
	public EarnEventSource(EarnEventSourceType type)
	{
	}
}
