/// <summary>
/// Boosters a tutorial step can name; an unknown name reads as None.
/// </summary>
public enum SpellKind
{
	None,
	Joker,
	Shuffle
}
