// Stand-in for DreamPaint's Line: keeps the points, widths and join settings of its lines on a
// game object of its own with a mesh filter and renderer; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

namespace DreamPaint
{
	public class Line : MonoBehaviour
	{
		class LineData
		{
			public Vector3[] positions = new Vector3[0];
			public float width = 0.1f;
			public bool joins;
			public int joinType;
			public bool closed;
			public bool smooth;
			public float joinSize;
			public float joinAngle;
			public float joinMin;
		}

		readonly List<LineData> _lines = new List<LineData>();
		MeshFilter _meshFilter;
		MeshRenderer _meshRenderer;

		LineData line(int index)
		{
			while (_lines.Count <= index) _lines.Add(new LineData());
			return _lines[index];
		}

		/// <summary>Creates the line's game object (with mesh filter and renderer) if there is none yet.</summary>
		public static void Create_Game(ref Line line, string name)
		{
			if (line != null) return;
			GameObject go = new GameObject(name);
			line = go.AddComponent<Line>();
			line._meshFilter = go.AddComponent<MeshFilter>();
			line._meshFilter.sharedMesh = new Mesh();
			line._meshRenderer = go.AddComponent<MeshRenderer>();
		}

		public void Apply_Material(Material material)
		{
			_meshRenderer.sharedMaterial = material;
		}

		public void Positions(int lineIndex, Vector3[] positions)
		{
			line(lineIndex).positions = positions ?? new Vector3[0];
		}

		public void Change_Width(int lineIndex, float width)
		{
			line(lineIndex).width = width;
		}

		public void Change_Joins(int lineIndex, bool joins, int joinType, bool closed, bool smooth, float joinSize, float joinAngle, float joinMin)
		{
			LineData data = line(lineIndex);
			data.joins = joins;
			data.joinType = joinType;
			data.closed = closed;
			data.smooth = smooth;
			data.joinSize = joinSize;
			data.joinAngle = joinAngle;
			data.joinMin = joinMin;
		}

		/// <summary>Draws the lines into the mesh; the engine stand-in draws nothing, so only the mesh is kept ready.</summary>
		public void Draw_Game()
		{
			if (_meshFilter.sharedMesh == null)
			{
				_meshFilter.sharedMesh = new Mesh();
			}
		}

		public MeshFilter Get_MeshFilter_Game()
		{
			return _meshFilter;
		}
	}
}
