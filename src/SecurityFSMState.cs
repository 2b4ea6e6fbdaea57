/// <summary>
/// The guard's states; the values are the FSM's sbyte ids.
/// </summary>
public enum SecurityFSMState
{
    Idle = 0,
    Patrol = 1,
    Run = 2,
    Attack = 3,
}
