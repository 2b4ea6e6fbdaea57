// Stand-in for outside libraries whose namespaces the game's files name but use no type from: empty declarations.
namespace Pathfinding { }
namespace BitBenderGames { }
namespace DG.Tweening.Plugins.Options { }
namespace BehaviorDesigner.Runtime.Tasks.Unity.UnityCharacterController { }
namespace BehaviorDesigner.Runtime.Tasks.Unity.UnityProjectSettings { }
namespace UnityEngine.SceneManagement { }
