/// <summary>
/// A buff held by an actor.
/// </summary>
public class Buff
{
}
