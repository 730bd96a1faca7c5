/// <summary>
/// Which tutorial a step belongs to, stored by member name in records.
/// </summary>
public enum TutorialKind
{
	None,
	Green,
	Lians,
	Mummy,
	Locks,
	Leafs,
	Rotate
}
