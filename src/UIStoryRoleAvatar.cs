using UnityEngine;

/// <summary>
/// A role avatar on the story stage; it remembers the stage position UIStory last moved it to.
/// </summary>
public class UIStoryRoleAvatar : UIRoleAvatar
{
    private StoryRolePos _Pos = StoryRolePos.NoShow;

    public StoryRolePos GetPos()
    {
        return _Pos;
    }

    public void SetPos(StoryRolePos pos)
    {
        _Pos = pos;
    }

    /// <summary>
    /// Shakes the avatar sideways along UIStory's shake curve, which ends where it started.
    /// </summary>
    public void RoleShake()
    {
        TweenPosition tp = gameObject.ForceGetComponent<TweenPosition>();
        // The move tween's finish callback must not fire for a shake.
        tp.onFinished.Clear();
        tp.from = transform.localPosition;
        tp.to = tp.from + new Vector3(20, 0, 0);
        tp.duration = 0.3f;
        tp.animationCurve = UIStory.ShakeAnimCurve;
        tp.enabled = true;
        tp.ResetToBeginning();
    }
}
