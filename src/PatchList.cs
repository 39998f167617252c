/*
 * Plain data holders for a patch manifest: a resource version, a URL, and a path, hash and size
 * for each file.
 */
using UnityEngine;
using System.Collections.Generic;

public class PatchList
{
    public string resVersion;
    public string url;
    public List<PatchObject> patchObjs = new List<PatchObject>();
}

public class PatchObject
{
    public string filePath;
    public string fileHash;
    public long fileSize;
}
