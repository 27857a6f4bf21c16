// Stands in for the game engine's Transform: a game object's place in the scene hierarchy.
namespace UnityEngine
{
	public class Transform
	{
		internal Transform(GameObject gameObject)
		{
			this.gameObject = gameObject;
		}

		public Transform parent { get; set; }

		public GameObject gameObject { get; private set; }
	}
}
