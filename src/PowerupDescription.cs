using UnityEngine;

namespace Powerups
{
	public class PowerupDescription : ItemDescription
	{
		public string iconSpriteName;

		public void CreateIcon(Transform parent)
		{
			NGUITools.AddChild<UISprite>(parent.gameObject).spriteName = iconSpriteName;
		}
	}

	public class GiantPowerupDescription : PowerupDescription
	{
		public float duration;
	}

	public class FishMagnetPowerupDescription : PowerupDescription
	{
		public float duration;
	}
}
