/// <summary>
/// Lock colours; a card record uses them for its lock and its key, with None for neither.
/// </summary>
public enum LockColor
{
	None,
	Red,
	Green,
	Blue,
	Yellow
}
