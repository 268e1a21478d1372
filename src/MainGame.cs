using System.Collections.Generic;

public static class MainGame
{
	public static List<Powerups.PowerupDescription> preselectedPowerups = new List<Powerups.PowerupDescription>();
}
