/// <summary>
/// Card values; None comes first, so it is the default and an unknown name.
/// </summary>
public enum ValueKind
{
	None,
	Ace,
	Two,
	Three,
	Four,
	Five,
	Six,
	Seven,
	Eight,
	Nine,
	Ten,
	Jack,
	Queen,
	King
}
