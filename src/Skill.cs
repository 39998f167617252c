/// <summary>
/// A skill an actor casts.
/// </summary>
public class Skill
{
}
