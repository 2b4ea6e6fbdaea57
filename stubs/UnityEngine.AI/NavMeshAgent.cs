// Stand-in for Unity's AI module (UnityEngine.AI): only the members the game calls.
// There is no navigation mesh here: the agent keeps its destination but does not walk.
namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
        public Vector3 destination { get; private set; }

        public bool SetDestination(Vector3 target)
        {
            destination = target;
            return true;
        }
    }
}
