// Stand-in for the native FBX SDK 2013.2 (see Types.cs): a node of the scene graph.
namespace fbxsdk_2013_2
{
	public unsafe struct FbxNode
	{
		/// <summary>
		/// Numbered as FbxLib's ShadingMode; the stand-in only stores the value.
		/// </summary>
		public enum EShadingMode { }

		public static FbxNode* Create(FbxObject* container, string name)
		{
			return (FbxNode*)State.Create(new NodeState(), container, name, sizeof(FbxNode)).Pointer;
		}

		NodeState Node
		{
			get
			{
				fixed (FbxNode* self = &this)
					return State.Get<NodeState>(self);
			}
		}

		static FbxNodeAttribute* Pointer(ObjectState attribute)
		{
			return attribute == null ? null : (FbxNodeAttribute*)attribute.Pointer;
		}

		static FbxNode* Pointer(NodeState node)
		{
			return node == null ? null : (FbxNode*)node.Pointer;
		}

		/// <summary>
		/// Puts the attribute in the place of the default one, or adds it as the default when the
		/// node has none; null takes the default one away. Returns the attribute it replaced.
		/// </summary>
		public FbxNodeAttribute* SetNodeAttribute(FbxNodeAttribute* attribute)
		{
			NodeState node = Node;
			ObjectState added = State.Get<ObjectState>(attribute);
			ObjectState previous = node.DefaultAttribute < 0 ? null : node.Attributes[node.DefaultAttribute];
			if (previous == added)
				return null;
			if (added == null)
				node.RemoveAttribute(node.DefaultAttribute);
			else if (node.Attributes.Contains(added))
				node.DefaultAttribute = node.Attributes.IndexOf(added);
			else if (previous == null)
				AddNodeAttribute(attribute);
			else
				node.Attributes[node.DefaultAttribute] = added;
			return Pointer(previous);
		}

		public FbxNodeAttribute* GetNodeAttribute()
		{
			NodeState node = Node;
			return node.DefaultAttribute < 0 ? null : Pointer(node.Attributes[node.DefaultAttribute]);
		}

		public int GetNodeAttributeCount()
		{
			return Node.Attributes.Count;
		}

		public int GetDefaultNodeAttributeIndex()
		{
			return Node.DefaultAttribute;
		}

		public bool SetDefaultNodeAttributeIndex(int index)
		{
			NodeState node = Node;
			if (index < 0 || index >= node.Attributes.Count)
				return false;
			node.DefaultAttribute = index;
			return true;
		}

		public FbxNodeAttribute* GetNodeAttributeByIndex(int index)
		{
			return Pointer(State.At(Node.Attributes, index));
		}

		public int GetNodeAttributeIndex(FbxNodeAttribute* attribute)
		{
			return Node.Attributes.IndexOf(State.Get<ObjectState>(attribute));
		}

		/// <summary>
		/// False for an unknown attribute or one the node already has; the first one becomes the
		/// default.
		/// </summary>
		public bool AddNodeAttribute(FbxNodeAttribute* attribute)
		{
			NodeState node = Node;
			ObjectState added = State.Get<ObjectState>(attribute);
			if (added == null || node.Attributes.Contains(added))
				return false;
			node.Attributes.Add(added);
			if (node.DefaultAttribute < 0)
				node.DefaultAttribute = 0;
			return true;
		}

		public FbxNodeAttribute* RemoveNodeAttribute(FbxNodeAttribute* attribute)
		{
			return RemoveNodeAttributeByIndex(GetNodeAttributeIndex(attribute));
		}

		public FbxNodeAttribute* RemoveNodeAttributeByIndex(int index)
		{
			return Pointer(Node.RemoveAttribute(index));
		}

		public void SetShadingMode(EShadingMode shadingMode)
		{
			Node.Shading = (int)shadingMode;
		}

		public EShadingMode GetShadingMode()
		{
			return (EShadingMode)Node.Shading;
		}

		public void SetVisibility(bool isVisible)
		{
			Node.Visible = isVisible;
		}

		public bool GetVisibility()
		{
			return Node.Visible;
		}

		public FbxNode* GetParent()
		{
			return Pointer(Node.Parent);
		}

		/// <summary>
		/// Moves the child here from its former parent. False for an unknown node, one that is
		/// already a child here, or this node or one of its ancestors.
		/// </summary>
		public bool AddChild(FbxNode* child)
		{
			NodeState node = Node;
			NodeState added = State.Get<NodeState>(child);
			if (added == null || added.Parent == node)
				return false;
			for (NodeState ancestor = node; ancestor != null; ancestor = ancestor.Parent)
				if (ancestor == added)
					return false;
			if (added.Parent != null)
				added.Parent.Children.Remove(added);
			added.Parent = node;
			node.Children.Add(added);
			return true;
		}

		/// <summary>
		/// Returns the removed child, or null when the node is not a child of this one.
		/// </summary>
		public FbxNode* RemoveChild(FbxNode* child)
		{
			NodeState node = Node;
			NodeState removed = State.Get<NodeState>(child);
			if (removed == null || !node.Children.Remove(removed))
				return null;
			removed.Parent = null;
			return child;
		}

		public int GetChildCount(bool recursive)
		{
			int count = 0;
			foreach (NodeState child in Node.Children)
				count += 1 + (recursive ? ((FbxNode*)child.Pointer)->GetChildCount(true) : 0);
			return count;
		}

		public FbxNode* GetChild(int index)
		{
			return Pointer(State.At(Node.Children, index));
		}

		public void SetTarget(FbxNode* target)
		{
			Node.Target = State.Get<NodeState>(target);
		}

		public FbxNode* GetTarget()
		{
			return Pointer(Node.Target);
		}

		/// <summary>
		/// Returns the material's index, or -1 for an unknown material or one the node already has.
		/// </summary>
		public int AddMaterial(FbxSurfaceMaterial* material)
		{
			NodeState node = Node;
			MaterialState added = State.Get<MaterialState>(material);
			if (added == null || node.Materials.Contains(added))
				return -1;
			node.Materials.Add(added);
			return node.Materials.Count - 1;
		}

		public bool RemoveMaterial(FbxSurfaceMaterial* material)
		{
			return Node.Materials.Remove(State.Get<MaterialState>(material));
		}

		public int GetMaterialCount()
		{
			return Node.Materials.Count;
		}

		public void RemoveAllMaterials()
		{
			Node.Materials.Clear();
		}
	}
}
