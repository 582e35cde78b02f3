/// <summary>
/// Static fields live outside any scene, so their values outlast scene loads.
/// </summary>
public class Inventory {
	// The bus the player drives, which BusLoader spawns.
	public static int busNumber;
}
