using fbxsdk_2013_2;

namespace FbxLib
{
	/// <summary>
	/// Managed view over a native FbxNode held in _fbxObject. Each call casts the pointer and
	/// forwards to the toolkit, so the native node must outlive this wrapper and every wrapper it
	/// hands out.
	/// </summary>
	public unsafe class Node : MFbxObject
	{
		internal Node(FbxObject* fbxobject) : base(fbxobject)
		{

		}

		public Node(MFbxObject container, string name)
			: this((FbxObject*)FbxNode.Create(container._fbxObject, name))
		{
		}

		/// <summary>
		/// Set the node's default attribute.
		/// </summary>
		/// <param name="nodeAttribute">Node attribute.</param>
		public NodeAttribute SetNodeAttribute(NodeAttribute nodeAttribute)
		{
			// The returned wrapper holds whatever pointer the toolkit gives back, so a null native
			// result still comes back as a non-null NodeAttribute that wraps null.
			return new NodeAttribute((FbxObject*)((FbxNode*)this._fbxObject)->SetNodeAttribute((FbxNodeAttribute*)nodeAttribute._fbxObject));
		}

		/// <summary>
		/// Get this node's default attribute.
		/// </summary>
		public NodeAttribute GetNodeAttribute()
		{
			return new NodeAttribute((FbxObject*)((FbxNode*)this._fbxObject)->GetNodeAttribute());
		}

		/// <summary>
		/// Get the number of node attributes connected to this node.
		/// </summary>
		public int GetNodeAttributeCount()
		{
			return ((FbxNode*)this._fbxObject)->GetNodeAttributeCount();
		}

		/// <summary>
		/// Get the index of the node's default node attribute
		/// </summary>
		public int GetDefaultNodeAttributeIndex()
		{
			return ((FbxNode*)this._fbxObject)->GetDefaultNodeAttributeIndex();
		}

		/// <summary>
		/// Set the node attribute by index as this node's default
		/// </summary>
		/// <param name="index">The new index</param>
		public bool SetDefaultNodeAttributeIndex(int index)
		{
			return ((FbxNode*)this._fbxObject)->SetDefaultNodeAttributeIndex(index);
		}

		/// <summary>
		/// Get a node attribute.
		/// </summary>
		/// <param name="index">The index of the node attribute to retrieve.</param>
		public NodeAttribute GetNodeAttributeByIndex(int index)
		{
			// The index is passed through unchecked, so the caller keeps it within 0 to
			// GetNodeAttributeCount() - 1.
			return new NodeAttribute((FbxObject*)((FbxNode*)this._fbxObject)->GetNodeAttributeByIndex(index));
		}

		/// <summary>
		/// Get the index of a node attribute.
		/// </summary>
		/// <param name="nodeAttribute">The node attribute to retrieve the index of.</param>
		public int GetNodeAttributeIndex(NodeAttribute nodeAttribute)
		{
			return ((FbxNode*)this._fbxObject)->GetNodeAttributeIndex((FbxNodeAttribute*)nodeAttribute._fbxObject);
		}

		/// <summary>
		/// Add a node attribute to this node.
		/// </summary>
		/// <param name="nodeAttribute">The node attribute to be added.</param>
		public bool AddNodeAttribute(NodeAttribute nodeAttribute)
		{
			return ((FbxNode*)this._fbxObject)->AddNodeAttribute((FbxNodeAttribute*)nodeAttribute._fbxObject);
		}

		/// <summary>
		/// Remove a node attribute from this node.
		/// </summary>
		/// <param name="nodeAttribute">The node attribute to be removed.</param>
		public NodeAttribute RemoveNodeAttribute(NodeAttribute nodeAttribute)
		{
			// Passing a null nodeAttribute throws NullReferenceException here, before any native
			// call.
			return new NodeAttribute((FbxObject*)((FbxNode*)this._fbxObject)->RemoveNodeAttribute((FbxNodeAttribute*)nodeAttribute._fbxObject));
		}

		/// <summary>
		/// Remove a node attribute from this node.
		/// </summary>
		/// <param name="index">The index of the node attribute to be removed.</param>
		public NodeAttribute RemoveNodeAttributeByIndex(int index)
		{
			// The index goes to the toolkit as given, and the result is wrapped even when the
			// toolkit returns null.
			return new NodeAttribute((FbxObject*)((FbxNode*)this._fbxObject)->RemoveNodeAttributeByIndex(index));
		}

		/// <summary>
		/// Set the shading mode of this node.
		/// </summary>
		/// <param name="shadingMode">Desired shading mode.</param>
		public void SetShadingMode(ShadingMode shadingMode)
		{
			((FbxNode*)this._fbxObject)->SetShadingMode((FbxNode.EShadingMode)shadingMode);
		}

		/// <summary>
		/// Get the Shading mode
		/// </summary>
		/// <returns>The current Shading mode</returns>
		public ShadingMode GetShadingMode()
		{
			return (ShadingMode)((FbxNode*)this._fbxObject)->GetShadingMode();
		}

		/// <summary>
		/// Set the visibility of this node.
		/// </summary>
		/// <param name="isVisible">If true, node will be visible.</param>
		public void SetVisibility(bool isVisible)
		{
			((FbxNode*)this._fbxObject)->SetVisibility(isVisible);
		}

		/// <summary>
		/// Get the visibility of this node
		/// </summary>
		public bool GetVisibility()
		{
			return ((FbxNode*)this._fbxObject)->GetVisibility();
		}

		/// <summary>
		/// Get the parent node.
		/// </summary>
		public Node GetParent()
		{
			// A node with no parent still yields a Node object, so callers cannot test the result
			// against null to find the root.
			return new Node((FbxObject*)((FbxNode*)this._fbxObject)->GetParent());
		}

		/// <summary>
		/// Add a child node to this node.
		/// </summary>
		/// <param name="node">The child node to be added.</param>
		/// <returns>If successful, return true.</returns>
		public bool AddChild(Node node)
		{
			return ((FbxNode*)this._fbxObject)->AddChild((FbxNode*)node._fbxObject);
		}

		/// <summary>
		/// Remove a child node.
		/// </summary>
		/// <param name="node">The child node to be removed.</param>
		public Node RemoveChild(Node node)
		{
			return new Node((FbxObject*)((FbxNode*)this._fbxObject)->RemoveChild((FbxNode*)node._fbxObject));
		}

		/// <summary>
		/// When recursive is true the count includes all descendants, not just direct children, so
		/// it cannot bound the index passed to GetChild.
		/// </summary>
		public int GetChildCount(bool recursive)
		{
			return ((FbxNode*)this._fbxObject)->GetChildCount(recursive);
		}

		/// <summary>
		/// Get a child node by its index value.
		/// </summary>
		/// <param name="index">The child node's index value.</param>
		public Node GetChild(int index)
		{
			// The index is passed unchecked, and the native child pointer is wrapped even if it is
			// null.
			return new Node((FbxObject*)((FbxNode*)this._fbxObject)->GetChild(index));
		}

		//Target node
		/// <summary>
		/// Set the target node.
		/// </summary>
		/// <param name="node">Target node.</param>
		public void SetTarget(Node node)
		{
			((FbxNode*)this._fbxObject)->SetTarget((FbxNode*)node._fbxObject);
		}

		/// <summary>
		/// Get the target node.
		/// </summary>
		public Node GetTarget()
		{
			// With no target set, the result wraps whatever the toolkit returns, possibly null,
			// rather than being null itself.
			return new Node((FbxObject*)((FbxNode*)this._fbxObject)->GetTarget());
		}

		//material

		/// <summary>
		/// Add a new material for this node.
		/// </summary>
		/// <param name="material">The material to be added.</param>
		public int AddMaterial(SurfaceMaterial material)
		{
			// Returns the toolkit's result for the added material, which may be its index or a
			// failure value.
			return ((FbxNode*)this._fbxObject)->AddMaterial((FbxSurfaceMaterial*)material._fbxObject);
		}

		/// <summary>
		/// Remove material from this node.
		/// </summary>
		/// <remarks>The material must have been previously added to this node.</remarks>
		/// <param name="material">The material to remove from this node.</param>
		/// <returns>True if material was successfully found and removed, false otherwise.</returns>
		public bool RemoveMaterial(SurfaceMaterial material)
		{
			return ((FbxNode*)this._fbxObject)->RemoveMaterial((FbxSurfaceMaterial*)material._fbxObject);
		}

		/// <summary>
		/// Get the total number of materials attached to this node.
		/// </summary>
		public int GetMaterialCount()
		{
			return ((FbxNode*)this._fbxObject)->GetMaterialCount();
		}

		/// <summary>
		/// Remove all materials defined in this node.
		/// </summary>
		public void RemoveAllMaterials()
		{
			((FbxNode*)this._fbxObject)->RemoveAllMaterials();
		}
	}

	/// <summary>
	/// Each getter wraps the address of a property field inside the native material, so the wrapper
	/// is only valid while the material lives. Each setter copies no value: it connects value as a
	/// source of the native property.
	/// </summary>
	public unsafe class SurfaceLambert : SurfaceMaterial
	{
		internal SurfaceLambert(FbxObject* fbxobject) : base(fbxobject)
		{
		}

		public SurfaceLambert(MFbxObject container, string name)
			: this((FbxObject*)FbxSurfaceLambert.Create(container._fbxObject, name))
		{
		}

		public FbxColor3Property Emissive
		{
			get
			{
				return new FbxColor3Property((Color3PropertyNative*)&((FbxSurfaceLambert*)this._fbxObject)->Emissive);
			}
			// Assigning links value's native property as a source. Property values are not copied,
			// and null throws before the native call.
			set
			{
				((FbxSurfaceLambert*)this._fbxObject)->Emissive.ConnectSrcProperty((FbxProperty*)value._fbxProperty);
			}
		}

		public FbxDoubleProperty EmissiveFactor
		{
			get
			{
				return new FbxDoubleProperty((DoublePropertyNative*)&((FbxSurfaceLambert*)this._fbxObject)->EmissiveFactor);
			}
			set
			{
				((FbxSurfaceLambert*)this._fbxObject)->EmissiveFactor.ConnectSrcProperty((FbxProperty*)value._fbxProperty);
			}
		}

		public FbxColor3Property Ambient
		{
			get
			{
				return new FbxColor3Property((Color3PropertyNative*)&((FbxSurfaceLambert*)this._fbxObject)->Ambient);
			}
			set
			{
				((FbxSurfaceLambert*)this._fbxObject)->Ambient.ConnectSrcProperty((FbxProperty*)value._fbxProperty);
			}
		}

		public FbxDoubleProperty AmbientFactor
		{
			get
			{
				return new FbxDoubleProperty((DoublePropertyNative*)&((FbxSurfaceLambert*)this._fbxObject)->AmbientFactor);
			}
			set
			{
				((FbxSurfaceLambert*)this._fbxObject)->AmbientFactor.ConnectSrcProperty((FbxProperty*)value._fbxProperty);
			}
		}

		public FbxColor3Property Diffuse
		{
			get
			{
				return new FbxColor3Property((Color3PropertyNative*)&((FbxSurfaceLambert*)this._fbxObject)->Diffuse);
			}
			set
			{
				((FbxSurfaceLambert*)this._fbxObject)->Diffuse.ConnectSrcProperty((FbxProperty*)value._fbxProperty);
			}
		}

		public FbxDoubleProperty DiffuseFactor
		{
			get
			{
				return new FbxDoubleProperty((DoublePropertyNative*)&((FbxSurfaceLambert*)this._fbxObject)->DiffuseFactor);
			}
			set
			{
				((FbxSurfaceLambert*)this._fbxObject)->DiffuseFactor.ConnectSrcProperty((FbxProperty*)value._fbxProperty);
			}
		}

		/// <summary>
		/// NormalMap is read through the same Color3PropertyNative pointer type as the color
		/// properties, and only the managed wrapper type differs.
		/// </summary>
		public FbxVector3Property NormalMap
		{
			get
			{
				return new FbxVector3Property((Color3PropertyNative*)&((FbxSurfaceLambert*)this._fbxObject)->NormalMap);
			}
			set
			{
				((FbxSurfaceLambert*)this._fbxObject)->NormalMap.ConnectSrcProperty((FbxProperty*)value._fbxProperty);
			}
		}

		/// <summary>
		/// Like NormalMap, Bump is reached through a Color3PropertyNative pointer and wrapped as
		/// FbxVector3Property.
		/// </summary>
		public FbxVector3Property Bump
		{
			get
			{
				return new FbxVector3Property((Color3PropertyNative*)&((FbxSurfaceLambert*)this._fbxObject)->Bump);
			}
			set
			{
				((FbxSurfaceLambert*)this._fbxObject)->Bump.ConnectSrcProperty((FbxProperty*)value._fbxProperty);
			}
		}

		public FbxDoubleProperty BumpFactor
		{
			get
			{
				return new FbxDoubleProperty((DoublePropertyNative*)&((FbxSurfaceLambert*)this._fbxObject)->BumpFactor);
			}
			set
			{
				((FbxSurfaceLambert*)this._fbxObject)->BumpFactor.ConnectSrcProperty((FbxProperty*)value._fbxProperty);
			}
		}

		public FbxColor3Property TransparentColor
		{
			get
			{
				return new FbxColor3Property((Color3PropertyNative*)&((FbxSurfaceLambert*)this._fbxObject)->TransparentColor);
			}
			set
			{
				((FbxSurfaceLambert*)this._fbxObject)->TransparentColor.ConnectSrcProperty((FbxProperty*)value._fbxProperty);
			}
		}

		public FbxDoubleProperty TransparencyFactor
		{
			get
			{
				return new FbxDoubleProperty((DoublePropertyNative*)&((FbxSurfaceLambert*)this._fbxObject)->TransparencyFactor);
			}
			set
			{
				((FbxSurfaceLambert*)this._fbxObject)->TransparencyFactor.ConnectSrcProperty((FbxProperty*)value._fbxProperty);
			}
		}

		public FbxColor3Property VectorDisplacementColor
		{
			get
			{
				return new FbxColor3Property((Color3PropertyNative*)&((FbxSurfaceLambert*)this._fbxObject)->VectorDisplacementColor);
			}
			set
			{
				((FbxSurfaceLambert*)this._fbxObject)->VectorDisplacementColor.ConnectSrcProperty((FbxProperty*)value._fbxProperty);
			}
		}

		public FbxDoubleProperty VectorDisplacementFactor
		{
			get
			{
				return new FbxDoubleProperty((DoublePropertyNative*)&((FbxSurfaceLambert*)this._fbxObject)->VectorDisplacementFactor);
			}
			set
			{
				((FbxSurfaceLambert*)this._fbxObject)->VectorDisplacementFactor.ConnectSrcProperty((FbxProperty*)value._fbxProperty);
			}
		}
	}

	/// <summary>
	/// Adds the Phong-only properties and inherits the Lambert ones. The cast to FbxSurfacePhong
	/// assumes the wrapped object is a Phong material.
	/// </summary>
	public unsafe class SurfacePhong : SurfaceLambert
	{
		public SurfacePhong(MFbxObject container, string name)
			: base((FbxObject*)FbxSurfacePhong.Create(container._fbxObject, name))
		{
		}

		public FbxColor3Property Specular
		{
			get
			{
				return new FbxColor3Property((Color3PropertyNative*)&((FbxSurfacePhong*)this._fbxObject)->Specular);
			}
			set
			{
				((FbxSurfacePhong*)this._fbxObject)->Specular.ConnectSrcProperty((FbxProperty*)value._fbxProperty);
			}
		}

		public FbxDoubleProperty SpecularFactor
		{
			get
			{
				return new FbxDoubleProperty((DoublePropertyNative*)&((FbxSurfacePhong*)this._fbxObject)->SpecularFactor);
			}
			set
			{
				((FbxSurfacePhong*)this._fbxObject)->SpecularFactor.ConnectSrcProperty((FbxProperty*)value._fbxProperty);
			}
		}

		public FbxDoubleProperty Shininess
		{
			get
			{
				return new FbxDoubleProperty((DoublePropertyNative*)&((FbxSurfacePhong*)this._fbxObject)->Shininess);
			}
			set
			{
				((FbxSurfacePhong*)this._fbxObject)->Shininess.ConnectSrcProperty((FbxProperty*)value._fbxProperty);
			}
		}

		public FbxColor3Property Reflection
		{
			get
			{
				return new FbxColor3Property((Color3PropertyNative*)&((FbxSurfacePhong*)this._fbxObject)->Reflection);
			}
			set
			{
				((FbxSurfacePhong*)this._fbxObject)->Reflection.ConnectSrcProperty((FbxProperty*)value._fbxProperty);
			}
		}

		public FbxDoubleProperty ReflectionFactor
		{
			get
			{
				return new FbxDoubleProperty((DoublePropertyNative*)&((FbxSurfacePhong*)this._fbxObject)->ReflectionFactor);
			}
			set
			{
				((FbxSurfacePhong*)this._fbxObject)->ReflectionFactor.ConnectSrcProperty((FbxProperty*)value._fbxProperty);
			}
		}
	}

	/// <summary>
	/// Holds a native string created in the constructor. This class never frees it.
	/// </summary>
	public unsafe class MFbxString
	{
		internal FbxString* _fbxString;

		public MFbxString()
		{
			_fbxString = FbxString.Create();
		}

		public string Buffer()
		{
			// Builds a managed string from the native character buffer, copying its contents at
			// the moment of the call.
			return new string(_fbxString->Buffer());
		}
	}

	public enum ApertureMode
	{
		eHorizAndVert,
		eHorizontal,
		eVertical,
		eFocalLength
	}

	public enum EType
	{
		eUnknown,
		eNull,
		eMarker,
		eSkeleton,
		eMesh,
		eNurbs,
		ePatch,
		eCamera,
		eCameraStereo,
		eCameraSwitcher,
		eLight,
		eOpticalReference,
		eOpticalMarker,
		eNurbsCurve,
		eTrimNurbsSurface,
		eBoundary,
		eNurbsSurface,
		eShape,
		eLODGroup,
		eSubDiv,
		eCachedEffect,
		eLine
	}

	public enum EMode
	{
		eDefaultMode,
		eFrames120,
		eFrames100,
		eFrames60,
		eFrames50,
		eFrames48,
		eFrames30,
		eFrames30Drop,
		eNTSCDropFrame,
		eNTSCFullFrame,
		ePAL,
		eFrames24,
		eFrames1000,
		eFilmFullFrame,
		eCustom,
		eFrames96,
		eFrames72,
		eFrames59dot94,
		/// <summary>
		/// eModesCount is one past the last real mode, which makes it a count rather than a mode.
		/// </summary>
		eModesCount
	}

	/// <summary>
	/// These are bit flags and not a sequence. eSystemOrUser is 1|2 = 3, eDefault is 2|4 = 6, and
	/// eLinkType is 4|8|16 = 28. Combine members with | and keep the numbers fixed.
	/// </summary>
	public enum ConnectionType
	{
		eNone = 0,
		eSystem = 1,
		eUser = 2,
		eSystemOrUser = 3,
		eReference = 4,
		eContains = 8,
		eData = 16,
		eLinkType = 28,
		eDefault = 6,
		eUnidirectional = 128
	}

	public enum FocusDistanceSource
	{
		eFocusSrcCameraInterest,
		eFocusSpecificDistance
	}

	public enum LayerElementType
	{
		/// <summary>
		/// Later members count up from 0 by one, so inserting or reordering entries shifts every
		/// value after that point.
		/// </summary>
		eUnknown = 0,
		eNormal,
		eBiNormal,
		eTangent,
		eMaterial,
		ePolygonGroup,
		eUV,
		eVertexColor,
		eSmoothing,
		eVertexCrease,
		eEdgeCrease,
		eHole,
		eUserData,
		eVisibility,
		eTextureDiffuse,
		eTextureDiffuseFactor,
		eTextureEmissive,
		eTextureEmissiveFactor,
		eTextureAmbient,
		eTextureAmbientFactor,
		eTextureSpecular,
		eTextureSpecularFactor,
		eTextureShininess,
		eTextureNormalMap,
		eTextureBump,
		eTextureTransparency,
		eTextureTransparencyFactor,
		eTextureReflection,
		eTextureReflectionFactor,
		eTextureDisplacement,
		eTextureDisplacementVector,
		/// <summary>
		/// eTypeCount is the number of element types and not a type itself.
		/// </summary>
		eTypeCount
	}

	public enum MappingMode
	{
		eNone,
		eByControlPoint,
		eByPolygonVertex,
		eByPolygon,
		eByEdge,
		eAllSame
	}

	public enum MappingType
	{
		eNull,
		ePlanar,
		eSpherical,
		eCylindrical,
		eBox,
		eFace,
		eUV,
		eEnvironment
	}

	public enum MaterialUse
	{
		eModelMaterial,
		eDefaultMaterial
	}

	public enum ReferenceMode
	{
		eDirect,
		eIndex,
		eIndexToDirect
	}

	/// <summary>
	/// The explicit numbers must stay equal to FbxNode.EShadingMode because SetShadingMode and
	/// GetShadingMode cast between the two.
	/// </summary>
	public enum ShadingMode
	{
		eHardShading = 0,
		eWireFrame = 1,
		eFlatShading = 2,
		eLightShading = 3,
		eTextureShading = 4,
		eFullShading = 5
	}

	public enum TextureUse
	{
		eStandard,
		eShadowMap,
		eLightMap,
		eSphericalReflectionMap,
		eSphereReflectionMap,
		eBumpNormalMap
	}
}
