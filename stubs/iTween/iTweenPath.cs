// Stand-in for iTween's path component: a named list of nodes set in the scene.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class iTweenPath : MonoBehaviour
{
    public string pathName = "";
    public List<Vector3> nodes = new List<Vector3>();

    /// <summary>The nodes of the active path of that name, or null.</summary>
    public static Vector3[] GetPath(string requestedName) =>
        Engine.objects.Where(g => g.activeInHierarchy).Select(g => g.GetComponent<iTweenPath>())
            .FirstOrDefault(p => p != null && p.pathName == requestedName)?.nodes.ToArray();
}
