// Stand-in for the Unity engine's UnityEngine.SceneManagement, which Player.cs imports; nothing from it is called.
namespace UnityEngine.SceneManagement;
