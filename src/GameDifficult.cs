/// <summary>
/// Declares an enum with no named values, so only zero exists.
/// </summary>
public enum GameDifficult
{
}
