/*
 * Base for scene controllers; the shared static Instance holds whichever subclass scene is active.
 */
using UnityEngine;

public class SceneManagerBass : MonoBehaviour {

    public static SceneManagerBass Instance;

    public virtual void StartScene(params object[] obj) { }

	public virtual void Release() { }

    public virtual void ChangeState(GameState newState) { }
}
