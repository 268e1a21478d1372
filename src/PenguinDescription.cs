using System;

public class PenguinDescription : ItemDescription
{
	public DateTime shopExpireDate;

	public bool IsTimeLimited()
	{
		return shopExpireDate != default(DateTime);
	}

	public DateTime GetShopExpireDate(DateTime now)
	{
		return shopExpireDate;
	}

	public override Item.BaseItem CreateItem()
	{
		PenguinItem item = new PenguinItem();
		item.description = this;
		return item;
	}
}
