// Stand-in for the native FBX SDK 2013.2 (see Types.cs): a mesh's polygons and layer elements.
// FbxLib gives no way to set control point positions, so a mesh knows its control points only by
// the indices its polygons hold, and its layer element arrays by their sizes.
using System;
using System.Collections.Generic;

namespace fbxsdk_2013_2
{
	internal class Polygon
	{
		internal readonly List<int> Vertices = new List<int>();
		internal int Group;

		internal bool UsesSamePointTwice()
		{
			return new HashSet<int>(Vertices).Count != Vertices.Count;
		}
	}

	internal unsafe class ElementState
	{
		internal IntPtr Pointer;
		internal MeshState Mesh;
		internal FbxLayerElement.EType Kind;
		/// <summary>
		/// The texture channel of a UV set or of a texture element; the kind itself for the others.
		/// </summary>
		internal FbxLayerElement.EType Channel;
		/// <summary>
		/// The winding the normals were computed with, null when they were not computed.
		/// </summary>
		internal bool? Clockwise;

		internal FbxLayerElement* Element
		{
			get { return (FbxLayerElement*)Pointer; }
		}

		/// <summary>
		/// The array that holds one item per mapped item: the index array when the element is
		/// referenced through indices, else the direct array.
		/// </summary>
		internal FbxLayerElementArray* PerItem
		{
			get { return Element->mReferenceMode == FbxLayerElement.EReferenceMode.eDirect ? Element->mDirectArray : Element->mIndexArray; }
		}
	}

	internal unsafe class MeshState : ObjectState
	{
		internal readonly List<Polygon> Polygons = new List<Polygon>();
		/// <summary>
		/// The polygon between BeginPolygon and EndPolygon.
		/// </summary>
		internal Polygon Open;
		internal readonly List<ElementState> Elements = new List<ElementState>();
		internal int ControlPointCount;

		internal void PolygonsChanged()
		{
			((FbxMesh*)Pointer)->mPolygonCount = Polygons.Count;
		}

		internal int PolygonVertexCount
		{
			get
			{
				int count = 0;
				foreach (Polygon polygon in Polygons)
					count += polygon.Vertices.Count;
				return count;
			}
		}

		internal ElementState CreateElement(FbxLayerElement.EType kind, FbxLayerElement.EType channel)
		{
			ElementState element = new ElementState { Mesh = this, Kind = kind, Channel = channel };
			element.Pointer = State.Allocate(Manager, sizeof(FbxLayerElement));
			element.Element->mDirectArray = (FbxLayerElementArray*)State.Allocate(Manager, sizeof(FbxLayerElementArray));
			element.Element->mIndexArray = (FbxLayerElementArray*)State.Allocate(Manager, sizeof(FbxLayerElementArray));
			Elements.Add(element);
			State.Register(element.Pointer, element);
			return element;
		}

		internal List<ElementState> Find(FbxLayerElement.EType kind)
		{
			return Elements.FindAll(e => e.Kind == kind);
		}

		/// <summary>
		/// The first element of that kind and channel, made when there is none and create is true.
		/// </summary>
		internal ElementState Find(FbxLayerElement.EType kind, FbxLayerElement.EType channel, bool create)
		{
			ElementState found = Elements.Find(e => e.Kind == kind && e.Channel == channel);
			return found == null && create ? CreateElement(kind, channel) : found;
		}

		internal bool Remove(ElementState element)
		{
			if (!Elements.Remove(element))
				return false;
			State.Unregister(element.Pointer);
			return true;
		}

		internal void Reset()
		{
			foreach (ElementState element in Elements.ToArray())
				Remove(element);
			Polygons.Clear();
			Open = null;
			ControlPointCount = 0;
			PolygonsChanged();
		}

		/// <summary>
		/// How many items a mapping mode maps on this mesh.
		/// </summary>
		internal int CountFor(FbxLayerElement.EMappingMode mapping)
		{
			switch (mapping)
			{
				case FbxLayerElement.EMappingMode.eByControlPoint:
					return ControlPointCount;
				case FbxLayerElement.EMappingMode.eByPolygonVertex:
					return PolygonVertexCount;
				case FbxLayerElement.EMappingMode.eByPolygon:
					return Polygons.Count;
				case FbxLayerElement.EMappingMode.eByEdge:
					HashSet<long> edges = new HashSet<long>();
					foreach (Polygon polygon in Polygons)
						for (int i = 0; i < polygon.Vertices.Count; i++)
						{
							int a = polygon.Vertices[i], b = polygon.Vertices[(i + 1) % polygon.Vertices.Count];
							edges.Add(((long)Math.Min(a, b) << 32) | (uint)Math.Max(a, b));
						}
					return edges.Count;
				case FbxLayerElement.EMappingMode.eAllSame:
					return 1;
				default:
					return 0;
			}
		}

		/// <summary>
		/// Maps the element through indices into its direct array, one index per mapped item.
		/// </summary>
		internal void IndexBy(ElementState element, FbxLayerElement.EMappingMode mapping)
		{
			element.Element->mMappingMode = mapping;
			element.Element->mReferenceMode = FbxLayerElement.EReferenceMode.eIndexToDirect;
			element.Element->mIndexArray->mCount = CountFor(mapping);
		}

		/// <summary>
		/// One more index for the element of that kind and channel, when it is mapped that way
		/// through indices: what a new polygon or polygon vertex adds.
		/// </summary>
		internal void AddIndex(FbxLayerElement.EType kind, FbxLayerElement.EType channel, FbxLayerElement.EMappingMode mapping)
		{
			ElementState element = Find(kind, channel, false);
			if (element != null && element.Element->mMappingMode == mapping && element.Element->mReferenceMode != FbxLayerElement.EReferenceMode.eDirect)
				element.Element->mIndexArray->mCount++;
		}

		/// <summary>
		/// Sets an element to hold one item directly for each mapped item.
		/// </summary>
		internal void MapDirect(ElementState element, FbxLayerElement.EMappingMode mapping)
		{
			element.Element->mMappingMode = mapping;
			element.Element->mReferenceMode = FbxLayerElement.EReferenceMode.eDirect;
			element.Element->mDirectArray->mCount = CountFor(mapping);
			element.Element->mIndexArray->mCount = 0;
		}
	}
}
