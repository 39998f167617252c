/// <summary>
/// Holds a language file's name and its full text content.
/// </summary>
public class BinaryTextAsset
{
	public string name;
	public string text;
}
