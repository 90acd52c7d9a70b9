/// <summary>
/// Sound identifiers passed to soundController.playSound; stones play oneHit on a hit.
/// </summary>
public enum SoundPlay{
	oneHit = 0,
	sTun = 1,
	Nem = 2,
	Click = 3,
	Dog = 4,
	Duck = 5,
	LeuLeu =6
	
}
