/// <summary>
/// The square an actor stands on in combat.
/// </summary>
public class CombatSquare
{
}
