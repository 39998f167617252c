/*
 * Replaces a model's animator controller with an AnimatorOverrideController built from a base
 * controller bundle and per-action clips, all loaded synchronously through ResourceManager. Each
 * loaded bundle path is recorded on an AssetWatcher, so the references are released when the
 * watcher's object is destroyed. OverrideHeroAnimator always uses the soldierac controller, while
 * OverrideAniamtorController takes the controller name as a parameter.
 */
using UnityEngine;
using System.Collections.Generic;

public class ModelLoader : SingletonMono<ModelLoader>
{
    public GameObject OverrideHeroAnimator(GameObject model, string assetName, List<string> actions)
	{
        if (model == null)
        {
            Debug.LogError("the model to override is nil!");
            return null;
        }

		AssetWatcher watcher = null;
		// The watcher is placed on the model when it is a root and on its direct parent otherwise,
		// so the references are released when that object is destroyed.
		if (model.transform.parent == null)
		{
			// With no parent, GetComponentInParent only checks the model itself.
			watcher = model.GetComponentInParent<AssetWatcher> ();
			if (watcher == null) 
			{
				watcher = model.AddComponent<AssetWatcher> ();
			}
		}
		else
		{
			watcher = model.transform.parent.GetComponent<AssetWatcher> ();
			if (watcher == null)
			{
				watcher = model.transform.parent.gameObject.AddComponent<AssetWatcher> ();
			}
		}

        // Uses the first Animator found on the model or its children, inactive ones included;
        // GetComponent is a fallback when none is found.
        Animator[] animators = model.GetComponentsInChildren<Animator>(true);
        Animator animator = null;
        if (animators == null || animators.Length == 0)
            animator = model.GetComponent<Animator>();
        else
            animator = animators[0];

        if (animator != null)
        {
            RuntimeAnimatorController skeletonController = ResourceManager.Instance.LoadSync("animator/soldierac", "soldierac") as RuntimeAnimatorController;
            if (skeletonController == null)
            {
                // Returns null before touching the animator; any watcher added above stays on the
                // object.
                return null;
            }

			if (watcher != null) 
			{
				watcher.AddRef ("animator/soldierac");
			}

			AnimatorOverrideController pOverrideController = new AnimatorOverrideController ();
            pOverrideController.runtimeAnimatorController = skeletonController;

			// Each action loads a clip named after the action from "hero/" + assetName and
			// replaces the base controller's clip of that name; for example, actions
			// {"run","idle"} with assetName "archer" both load from the bundle "hero/archer".
			for (int i = 0 ; i < actions.Count;i++)
			{
                string path = "hero/" + assetName;
				AnimationClip clip = ResourceManager.Instance.LoadSync(path , actions[i]) as AnimationClip;
				if(clip != null)
				{
					pOverrideController[actions[i]] = clip;
				}

				if (watcher != null)
				{
					// The path is recorded once per action, even when the clip failed to load, so
					// the watcher releases it that many times.
					watcher.AddRef (path);
				}
			}

			animator.runtimeAnimatorController = null;
			animator.runtimeAnimatorController = pOverrideController;
			// Rebind rebuilds the animator's bindings for the new controller.
			animator.Rebind ();

			// Returns the GameObject that holds the animator, which can be a child of model.
			return animator.gameObject;          
        }

        return null;

	}

    public GameObject OverrideAniamtorController(GameObject model, string actionsPath, List<string> actions , string controllerName = "simple")
	{
        if (model == null)
        {
            Debug.LogError("the model to override is nil!");
            return null;
        }

		AssetWatcher watcher = null;
		if (model.transform.parent == null)
		{
			watcher = model.GetComponentInParent<AssetWatcher> ();
			if (watcher == null) 
			{
				watcher = model.AddComponent<AssetWatcher> ();
			}
		}
		else
		{
			watcher = model.transform.parent.GetComponent<AssetWatcher> ();
			if (watcher == null)
			{
				watcher = model.transform.parent.gameObject.AddComponent<AssetWatcher> ();
			}
		}

        Animator[] animators = model.GetComponentsInChildren<Animator>(true);
        Animator animator = null;
        if (animators == null || animators.Length == 0)
            animator = model.GetComponent<Animator>();
        else
            animator = animators[0];

        if (animator != null)
        {
            // The controller bundle and asset share a name; the default "simple" loads the asset
            // "simple" from "animator/simple".
            string parentPath = string.Format("animator/{0}", controllerName);
            RuntimeAnimatorController skeletonController = ResourceManager.Instance.LoadSync(parentPath, controllerName) as RuntimeAnimatorController;
            if (skeletonController == null)
            {
                return null;
            }

			if (watcher != null) 
			{
				watcher.AddRef (parentPath);
			}

			AnimatorOverrideController pOverrideController = new AnimatorOverrideController ();
            pOverrideController.runtimeAnimatorController = skeletonController;

            for (int i = 0; i < actions.Count; i++)
            {
                string path = "hero/" + actionsPath;
                AnimationClip clip = ResourceManager.Instance.LoadSync(path, actions[i]) as AnimationClip;
				if (clip != null)
                {
					pOverrideController[actions[i]] = clip;

					// Here the path is recorded only for clips that loaded, unlike in
					// OverrideHeroAnimator.
					if (watcher != null)
					{
						watcher.AddRef (path);
					}
                }				
            }

			animator.runtimeAnimatorController = null;
			animator.runtimeAnimatorController = pOverrideController;
			animator.Rebind ();

			return animator.gameObject;
        }

        // Null when neither the model nor any of its children has an Animator.
        return null;
    }
}
