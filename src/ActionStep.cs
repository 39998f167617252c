/// <summary>
/// One simulated action of an actor: the stage it starts at and the stage it ends after.
/// </summary>
public class ActionStep
{
    public ActStage startStage;
    public ActStage endStage;
}
