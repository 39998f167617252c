/*
 * Runs a per-actor combat state machine. Each frame, while canUpdate is set, Update adds the frame
 * time to stateTimer and calls the Update hook of curState. ChangeState is the single path between
 * states: it runs the old state's Quit hook, zeroes the timer, then runs the new state's Enter
 * hook. Subclasses give states behaviour by overriding the empty virtual hooks; the base only
 * gives PreAttack a one-second wait. SimulateAction feeds an ActionStep in from outside, and a
 * step ending at its Prepare stage hands control back to CombatManagerBase's simulater for the
 * next action.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ActorBase : MonoBehaviour
{
    #region 成员属性

    public ActorInfo actorInfo;
    public CombatSquare mySquare;
    public bool isInited = false;
    /// <summary>
    /// Gates all per-frame work: while false, stateTimer does not advance and no Update hook runs,
    /// though ChangeState still works when called directly.
    /// </summary>
    public bool canUpdate = false;
    /// <summary>
    /// curState picks the hook run each frame; preState holds the state left by the latest
    /// ChangeState and is already updated when the Quit and Enter hooks run.
    /// </summary>
    public ActorStatus curState;
    public ActorStatus preState;

    /// <summary>
    /// Seconds since the last ChangeState; reset between the Quit and Enter hooks, so an Enter hook
    /// always reads 0.
    /// </summary>
    public float stateTimer;
    /// <summary>
    /// How long a timed state should last; in the base only EnterPreAttack sets it (to 1), and it
    /// keeps that value in later states unless another Enter hook overwrites it.
    /// </summary>
    public float stateDuration;
    /// <summary>
    /// Step handed in by SimulateAction; UpdatePreAttack reads its endStage to decide whether the
    /// simulated action stops after the wind-up.
    /// </summary>
    ActionStep simulateStep;

    #endregion

    #region 生命周期
    // Update is called once per frame
    protected virtual void Update()
    {
        // The timer advances before the state update, so an Update hook compares against a
        // stateTimer that already includes this frame.
        if (canUpdate)
        {
            UpdateTimer();
            UpdateState();
        }
    }

    /// <summary>
    /// Time.deltaTime follows Time.timeScale, so a time scale of 0 freezes every state timer;
    /// overrides can change how fast states age.
    /// </summary>
    protected virtual void UpdateTimer()
    {
        stateTimer += Time.deltaTime;
    }
    #endregion
    #region 状态相关函数
    protected void UpdateState()
    {
        // Only the listed statuses have hooks; any other value falls to default and the actor does
        // nothing that frame.
        switch (curState)
        {
            case ActorStatus.Born:
                UpdateBorn();
                break;
            case ActorStatus.Idle:
                UpdateIdle();
                break;
            case ActorStatus.MoveTo:
                UpdateMoveTo();
                break;
            case ActorStatus.MoveBack:
                UpdateMoveBack();
                break;
            case ActorStatus.PreAttack:
                UpdatePreAttack();
                break;
            case ActorStatus.Attack:
                UpdateAttack();
                break;
            case ActorStatus.AttackIdle:
                UpdateAttackIdle();
                break;
            case ActorStatus.PreSkill:
                UpdatePreSkill();
                break;
            case ActorStatus.CastSkill:
                UpdateCastSkill();
                break;
            case ActorStatus.Die:
                UpdateDie();
                break;
            case ActorStatus.Grave:
                UpdateGrave();
                break;
            case ActorStatus.Disappear:
                UpdateDisappear();
                break;
            case ActorStatus.Reborn:
                UpdateReborn();
                break;
            case ActorStatus.Dizziness:
                UpdateDizziness();
                break;
            case ActorStatus.Win:
                UpdateWin();
                break;
            case ActorStatus.WinIdle:
                UpdateWinIdle();
                break;
            case ActorStatus.Lose:
                UpdateLose();
                break;
            case ActorStatus.LoseIdle:
                UpdateLoseIdle();
                break;
            case ActorStatus.BeHurt:
                UpdateBeHurt();
                break;
            case ActorStatus.Confusion:
                UpdateConfusion();
                break;
            case ActorStatus.Repel:
                UpdateRepel();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// curState is set before the Quit hook runs, so a Quit hook sees the destination in curState
    /// and the state being left in preState. Calling this with the current state still runs that
    /// state's Quit and Enter and restarts its timer. A ChangeState made from inside an Enter hook
    /// nests and overwrites preState and curState again.
    /// </summary>
    public void ChangeState(ActorStatus newState)
    {
        preState = curState;
        curState = newState;
        switch (preState)
        {
            case ActorStatus.Born:
                QuitBorn();
                break;
            case ActorStatus.Idle:
                QuitIdle();
                break;
            case ActorStatus.MoveTo:
                QuitMoveTo();
                break;
            case ActorStatus.MoveBack:
                QuitMoveBack();
                break;
            case ActorStatus.PreAttack:
                QuitPreAttack();
                break;
            case ActorStatus.Attack:
                QuitAttack();
                break;
            case ActorStatus.AttackIdle:
                QuitAttackIdle();
                break;
            case ActorStatus.PreSkill:
                QuitPreSkill();
                break;
            case ActorStatus.CastSkill:
                QuitCastSkill();
                break;
            case ActorStatus.Die:
                QuitDie();
                break;
            case ActorStatus.Grave:
                QuitGrave();
                break;
            case ActorStatus.Disappear:
                QuitDisappear();
                break;
            case ActorStatus.Reborn:
                QuitReborn();
                break;
            case ActorStatus.Dizziness:
                QuitDizziness();
                break;
            case ActorStatus.Win:
                QuitWin();
                break;
            case ActorStatus.WinIdle:
                QuitWinIdle();
                break;
            case ActorStatus.Lose:
                QuitLose();
                break;
            case ActorStatus.LoseIdle:
                QuitLoseIdle();
                break;
            case ActorStatus.BeHurt:
                QuitBeHurt();
                break;
            case ActorStatus.Confusion:
                QuitConfusion();
                break;
            case ActorStatus.Repel:
                QuitRepel();
                break;
            default:
                break;
        }

        // Zeroed between the two hook calls: Quit hooks can still read the time spent in the old
        // state, while Enter hooks start from 0.
        stateTimer = 0;

        switch (curState)
        {
            case ActorStatus.Born:
                EnterBorn();
                break;
            case ActorStatus.Idle:
                EnterIdle();
                break;
            case ActorStatus.MoveTo:
                EnterMoveTo();
                break;
            case ActorStatus.MoveBack:
                EnterMoveBack();
                break;
            case ActorStatus.PreAttack:
                EnterPreAttack();
                break;
            case ActorStatus.Attack:
                EnterAttack();
                break;
            case ActorStatus.AttackIdle:
                EnterAttackIdle();
                break;
            case ActorStatus.PreSkill:
                EnterPreSkill();
                break;
            case ActorStatus.CastSkill:
                EnterCastSkill();
                break;
            case ActorStatus.Die:
                EnterDie();
                break;
            case ActorStatus.Grave:
                EnterGrave();
                break;
            case ActorStatus.Disappear:
                EnterDisappear();
                break;
            case ActorStatus.Reborn:
                EnterReborn();
                break;
            case ActorStatus.Dizziness:
                EnterDizziness();
                break;
            case ActorStatus.Win:
                EnterWin();
                break;
            case ActorStatus.WinIdle:
                EnterWinIdle();
                break;
            case ActorStatus.Lose:
                EnterLose();
                break;
            case ActorStatus.LoseIdle:
                EnterLoseIdle();
                break;
            case ActorStatus.BeHurt:
                EnterBeHurt();
                break;
            case ActorStatus.Confusion:
                EnterConfusion();
                break;
            case ActorStatus.Repel:
                EnterRepel();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Every status follows this trio: Enter runs once from ChangeState after the timer reset,
    /// Update runs each frame from UpdateState while canUpdate is true, and Quit runs once from
    /// ChangeState before the reset. All are empty here except EnterPreAttack and UpdatePreAttack.
    /// </summary>
    protected virtual void EnterBorn()
    {

    }
    // Update is called once per frame
    protected virtual void UpdateBorn()
    {

    }

    protected virtual void QuitBorn()
    {

    }

    protected virtual void EnterIdle()
    {

    }
    // Update is called once per frame
    protected virtual void UpdateIdle()
    {

    }
    protected virtual void QuitIdle()
    {

    }

    /// <summary>
    /// Sets a one-second wind-up; UpdatePreAttack waits until stateTimer passes it.
    /// </summary>
    protected virtual void EnterPreAttack()
    {
        stateDuration = 1;
    }
    // Update is called once per frame
    protected virtual void UpdatePreAttack()
    {
        // Uses <=, so the wait lasts strictly longer than stateDuration: with 1 second and frames
        // of 0.02 s, the switch comes around the 51st frame after entry, when stateTimer is about
        // 1.02.
        if (stateTimer <= stateDuration)
        {
            return;
        }
        // With no simulated step, or one whose endStage is anything other than Prepare, the actor
        // continues to MoveTo; only a step ending at Prepare stops here.
        if (simulateStep != null && simulateStep.endStage == ActStage.Prepare)
        {
            // The state switches to AttackIdle before the next action is requested, so any state
            // change made during NextAction lands on top of AttackIdle.
            ChangeState(ActorStatus.AttackIdle);
            EndSimulateAction();
        }
        else
        {
            ChangeState(ActorStatus.MoveTo);
        }
        
    }
    protected virtual void QuitPreAttack()
    {

    }

    protected virtual void EnterMoveTo()
    {

    }
    // Update is called once per frame
    protected virtual void UpdateMoveTo()
    {

    }
    protected virtual void QuitMoveTo()
    {

    }

    protected virtual void EnterAttack()
    {

    }
    // Update is called once per frame
    protected virtual void UpdateAttack()
    {

    }
    protected virtual void QuitAttack()
    {

    }

    protected virtual void EnterMoveBack()
    {

    }
    // Update is called once per frame
    protected virtual void UpdateMoveBack()
    {

    }
    protected virtual void QuitMoveBack()
    {

    }

    protected virtual void EnterAttackIdle()
    {

    }
    // Update is called once per frame

    protected virtual void UpdateAttackIdle()
    {

    }

    protected virtual void QuitAttackIdle()
    {

    }
    /// <summary>
    /// Die, Grave, Disappear and Reborn have no base behaviour; any movement between them comes
    /// from subclass overrides or from outside calls to ChangeState.
    /// </summary>
    protected virtual void EnterDie()
    {

    }
    // Update is called once per frame
    protected virtual void UpdateDie()
    {

    }
    protected virtual void QuitDie()
    {

    }

    protected virtual void EnterGrave()
    {

    }
    // Update is called once per frame
    protected virtual void UpdateGrave()
    {

    }
    protected virtual void QuitGrave()
    {

    }

    protected virtual void EnterDisappear()
    {

    }
    // Update is called once per frame
    protected virtual void UpdateDisappear()
    {

    }
    protected virtual void QuitDisappear()
    {

    }

    protected virtual void EnterReborn()
    {

    }
    // Update is called once per frame
    protected virtual void UpdateReborn()
    {

    }
    protected virtual void QuitReborn()
    {

    }

    protected virtual void EnterPreSkill()
    {

    }
    // Update is called once per frame
    protected virtual void UpdatePreSkill()
    {

    }
    protected virtual void QuitPreSkill()
    {

    }

    protected virtual void EnterCastSkill()
    {

    }
    // Update is called once per frame
    protected virtual void UpdateCastSkill()
    {

    }
    protected virtual void QuitCastSkill()
    {

    }

    protected virtual void EnterDizziness()
    {

    }
    // Update is called once per frame
    protected virtual void UpdateDizziness()
    {

    }
    protected virtual void QuitDizziness()
    {

    }

    protected virtual void EnterWin()
    {

    }
    // Update is called once per frame
    protected virtual void UpdateWin()
    {

    }
    protected virtual void QuitWin()
    {

    }

    protected virtual void EnterWinIdle()
    {

    }
    // Update is called once per frame
    protected virtual void UpdateWinIdle()
    {

    }
    protected virtual void QuitWinIdle()
    {

    }

    protected virtual void EnterLose()
    {

    }
    // Update is called once per frame
    protected virtual void UpdateLose()
    {

    }
    protected virtual void QuitLose()
    {

    }

    protected virtual void EnterLoseIdle()
    {

    }
    // Update is called once per frame
    protected virtual void UpdateLoseIdle()
    {

    }
    protected virtual void QuitLoseIdle()
    {

    }

    protected virtual void EnterBeHurt()
    {

    }
    // Update is called once per frame
    protected virtual void UpdateBeHurt()
    {

    }
    protected virtual void QuitBeHurt()
    {

    }

    protected virtual void EnterConfusion()
    {

    }
    // Update is called once per frame
    protected virtual void UpdateConfusion()
    {

    }
    protected virtual void QuitConfusion()
    {

    }

    protected virtual void EnterRepel()
    {

    }
    // Update is called once per frame
    protected virtual void UpdateRepel()
    {

    }
    protected virtual void QuitRepel()
    {

    }
    #endregion
    #region 模拟技能动作
    /// <summary>
    /// The step is stored before any state change, so UpdatePreAttack can read it. A startStage of
    /// Start begins with the one-second PreAttack wind-up, Goto goes straight to MoveTo, and any
    /// other stage stores the step but leaves the state unchanged. step must not be null, because
    /// its startStage is read.
    /// </summary>
    public void SimulateAction(ActionStep step)
    {
        simulateStep = step;
        if (simulateStep.startStage == ActStage.Start)
        {
            ChangeState(ActorStatus.PreAttack);
        }
        else if (simulateStep.startStage == ActStage.Goto)
        {
            ChangeState(ActorStatus.MoveTo);
        }
    }
    /// <summary>
    /// Hands control back to the shared CombatManagerBase instance so its simulater advances;
    /// called only from UpdatePreAttack after the switch to AttackIdle.
    /// </summary>
    void EndSimulateAction()
    {
        CombatManagerBase.Instance.simulater.NextAction();
    }
    #endregion
}
