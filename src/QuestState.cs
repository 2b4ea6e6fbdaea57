/// <summary>
/// A state enum with no named members; its default value is 0.
/// </summary>
public enum QuestState
{
}
