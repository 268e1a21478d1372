namespace Item
{
	public class BaseItem
	{
		public ItemDescription description;
		public int count;

		public int GetItemCount()
		{
			return count;
		}
	}
}
