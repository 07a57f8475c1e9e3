// Stand-in for the Unity engine: only the types and members that the scripts and example/ use.
namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString() => $"({x}, {y}, {z})";
	}

	public class Transform
	{
		public Vector3 position;
	}

	public class LineRenderer
	{
		private Vector3[] points = new Vector3[0];

		public int positionCount
		{
			set => System.Array.Resize(ref points, value);
		}

		public void SetPosition(int index, Vector3 position) => points[index] = position;

		public Vector3 GetPosition(int index) => points[index];
	}
}
