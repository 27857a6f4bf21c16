// Stands in for the game engine's MonoBehaviour: a script component attached to a game object.
namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject { get; internal set; }

		/// <summary>
		/// Removes the object's components, so nothing of it runs any more.
		/// </summary>
		public static void Destroy(GameObject target)
		{
			target.RemoveComponents();
		}
	}
}
