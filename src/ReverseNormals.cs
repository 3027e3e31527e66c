/*
 * On start, turns the object's mesh inside out by negating every normal and reversing the winding
 * of every triangle in each submesh, then gives the changed mesh to a MeshCollider on the same
 * object if it has one.
 */
using UnityEngine;

[RequireComponent(typeof(MeshFilter))]
public class ReverseNormals : MonoBehaviour {
	void Start () {
		var filter = GetComponent<MeshFilter>();
		if (filter != null) {
			Mesh mesh = filter.mesh;
			
			// Flip normals
			var normals = mesh.normals;
			for (int i=0;i<normals.Length;i++) normals[i] = -normals[i];
			mesh.normals = normals;
			
	        // Triangle order
	        for (int m = 0; m < mesh.subMeshCount; m++) {
	            int[] triangles = mesh.GetTriangles(m);
	            // Each group of three indices is one triangle; swapping the first two, so (0,1,2)
	            // becomes (1,0,2), reverses its winding to match the flipped normals.
	            for (int i=0;i<triangles.Length;i+=3) {
	                int temp = triangles[i + 0];
	                triangles[i+0] = triangles[i + 1];
	                triangles[i+1] = temp;
	            }
	            mesh.SetTriangles(triangles, m);
	        }
		}
			// For the Mesh collider, where the object has one.
			var meshCollider = GetComponent<MeshCollider> ();
			if (meshCollider != null) meshCollider.sharedMesh = filter.mesh;
	}
}
