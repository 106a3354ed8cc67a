/// <summary>
/// Pairs a number with a flag recording whether it was claimed.
/// </summary>
public class ClaimRecord
{
	public int number { get; set; }

	public bool isClaimed { get; set; }
}
