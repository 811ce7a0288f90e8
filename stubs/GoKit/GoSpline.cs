// Stand-in for GoKit's GoSpline: a path through nodes (straight lines or a smooth Catmull-Rom
// curve) sampled by the 0..1 progress along its length.
using System.Collections.Generic;
using UnityEngine;

public class GoSpline
{
	readonly List<Vector3> _nodes;
	readonly bool _useStraightLines;

	public GoSpline(Vector3[] nodes, bool useStraightLines = false)
	{
		_nodes = new List<Vector3>(nodes);
		_useStraightLines = useStraightLines;
	}

	/// <summary>Joins the last node back to the first.</summary>
	public void closePath()
	{
		if (_nodes.Count > 1 && _nodes[0] != _nodes[_nodes.Count - 1])
		{
			_nodes.Add(_nodes[0]);
		}
	}

	public Vector3 getPointOnPath(float t)
	{
		int count = _nodes.Count;
		if (count == 0) return Vector3.zero;
		if (count == 1) return _nodes[0];

		// pick the segment by its share of the straight-line length
		float total = 0f;
		float[] lengths = new float[count - 1];
		for (int i = 0; i < count - 1; i++)
		{
			lengths[i] = Vector3.Distance(_nodes[i], _nodes[i + 1]);
			total += lengths[i];
		}
		float distance = Mathf.Clamp01(t) * total;
		int segment = 0;
		while (segment < count - 2 && distance > lengths[segment])
		{
			distance -= lengths[segment];
			segment++;
		}
		float local = lengths[segment] > 0f ? Mathf.Clamp01(distance / lengths[segment]) : 0f;

		Vector3 p1 = _nodes[segment];
		Vector3 p2 = _nodes[segment + 1];
		if (_useStraightLines)
		{
			return p1 + (p2 - p1) * local;
		}
		Vector3 p0 = segment > 0 ? _nodes[segment - 1] : p1;
		Vector3 p3 = segment + 2 < count ? _nodes[segment + 2] : p2;
		float t2 = local * local;
		float t3 = t2 * local;
		return 0.5f * ((2f * p1) + (p2 - p0) * local + (2f * p0 - 5f * p1 + 4f * p2 - p3) * t2 + (3f * p1 - p0 - 3f * p2 + p3) * t3);
	}
}
