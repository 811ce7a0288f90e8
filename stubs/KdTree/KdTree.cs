// Stand-in for the KdTree nearest-point search: build() stores points with their data values,
// nearest() returns the data value of the point closest to a position.
using UnityEngine;

public class KdTree
{
	Vector3[] _points = new Vector3[0];
	int[] _data = new int[0];

	public void build(Vector3[] points, int[] data)
	{
		_points = (Vector3[])points.Clone();
		_data = (int[])data.Clone();
	}

	/// <summary>Data value of the closest point; -1 when the tree is empty.</summary>
	public int nearest(Vector3 position)
	{
		int best = -1;
		float bestDistance = float.MaxValue;
		for (int i = 0; i < _points.Length; i++)
		{
			float distance = (_points[i] - position).sqrMagnitude;
			if (distance < bestDistance)
			{
				bestDistance = distance;
				best = _data[i];
			}
		}
		return best;
	}
}
