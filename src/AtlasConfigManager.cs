/*
 * Reads a binary table of sprite-to-atlas pairs into two lookups, one from sprite name to asset
 * bundle name and one from bundle name to the sprites it holds. Load clears both maps before
 * parsing, so each call replaces the earlier data. The lookup methods return null or an empty list
 * until Load has filled the maps.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

public class AtlasConfigManager : Singleton<AtlasConfigManager>
{
    /// <summary>
    /// Maps a sprite name to its bundle name; each sprite has exactly one entry.
    /// </summary>
    Dictionary<string, string> _StringValues = new Dictionary<string, string>();
    /// <summary>
    /// The reverse of _StringValues: for each bundle, its sprite names in file order.
    /// </summary>
    Dictionary<string, List<string>> _AtlasSprites = new Dictionary<string, List<string>>();

    public void Load(byte[] bytes)
    {
        _StringValues.Clear();
        _AtlasSprites.Clear();

        StreamReader sr = new StreamReader(new MemoryStream(bytes));
        BinaryReader reader = new BinaryReader(sr.BaseStream);

        // The data is a 32-bit count followed by that many pairs of length-prefixed strings, read
        // with BinaryReader.ReadString.
        int size = reader.ReadInt32();
        for (int i = 0; i < size; ++i)
        {
            string spriteName = reader.ReadString();
            string assetbundlename = reader.ReadString();

            // A sprite name that appears again keeps its first atlas.
            if (string.IsNullOrEmpty(spriteName) || string.IsNullOrEmpty(assetbundlename) || _StringValues.ContainsKey(spriteName))
            {
                continue;
            }

            _StringValues.Add(spriteName, assetbundlename);

            // The first sprite for a bundle creates its list; later sprites for that bundle are
            // appended to the same list.
            List<string> infos = null;
            if (_AtlasSprites.ContainsKey(assetbundlename))
            {
                infos = _AtlasSprites[assetbundlename];
            }
            else
            {
                infos = new List<string>();
                _AtlasSprites[assetbundlename] = infos;
            }

            infos.Add(spriteName);
        }

        sr.Close();
        reader.Close();
    }

    public string GetAssetBundleName(string spriteName)
    {
        if (string.IsNullOrEmpty(spriteName))
        {
            return null;
        }

        if (_StringValues == null || !_StringValues.ContainsKey(spriteName))
        {
            return null;
        }

        return _StringValues[spriteName];
    }

    public List<string> GetAtlasSprites(string atlasname)
    {
        // An unknown atlas name gets a fresh empty list rather than null.
        List<string> sprites = new List<string>();

        if (_AtlasSprites == null)
        {
            return sprites;
        }

        if (_AtlasSprites.ContainsKey(atlasname))
        {
            // This returns the stored list itself, so a caller that edits it also changes the map.
            sprites = _AtlasSprites[atlasname];
        }

        return sprites;
    }

}
