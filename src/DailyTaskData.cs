/// <summary>
/// Declares an empty class; its instances carry no fields or behavior.
/// </summary>
public class DailyTaskData
{
}
