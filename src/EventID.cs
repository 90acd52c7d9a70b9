/// <summary>
/// Identifies events posted and listened for through the observer extensions.
/// </summary>
public enum EventID
{
	None=0,
	Onx2,
	OnPow
	,OnStoneX2,
	OnStonePow,
	OnNox2
	,xx2
}
