// Stand-in for Unity's AI module (UnityEngine.AI): only the members the game calls.
// There is no navigation mesh here: the agent keeps its destination but does not walk.
namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
        private bool m_HasPath;
        private Vector3 m_Destination;

        public float speed { get; set; } = 3.5f;
        public float stoppingDistance { get; set; }
        public bool isStopped { get; set; }

        // Without a path the engine reports the agent's own position.
        public Vector3 destination
        {
            get { return m_HasPath ? m_Destination : transform.position; }
            set { SetDestination(value); }
        }

        public float remainingDistance
        {
            get { return Vector3.Distance(transform.position, destination); }
        }

        public bool SetDestination(Vector3 target)
        {
            m_Destination = target;
            m_HasPath = true;
            return true;
        }

        // Moves the agent at once and drops its path, as the engine does.
        public bool Warp(Vector3 newPosition)
        {
            transform.position = newPosition;
            m_HasPath = false;
            return true;
        }
    }
}
