namespace FbxLib
{
	/// <summary>
	/// The control points of a mesh, as Mesh.ControlPoints hands them out. Nothing in FbxLib reads
	/// or sets one, so it has no members.
	/// </summary>
	public class MControlPoints
	{
	}
}
