public enum QuestState
{
    None,
    Start,
    Doing,
    Over,
}
