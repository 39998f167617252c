/// <summary>
/// The current combat; its simulater plays the actors' actions one after another.
/// </summary>
public class CombatManagerBase
{
    public static CombatManagerBase Instance;

    public CombatSimulater simulater;
}

public class CombatSimulater
{
    public void NextAction()
    {
    }
}
