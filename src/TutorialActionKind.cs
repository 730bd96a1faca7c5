/// <summary>
/// What a tutorial step asks the player to do; records store it by name.
/// </summary>
public enum TutorialActionKind
{
	None,
	TapCard,
	UseBooster
}
