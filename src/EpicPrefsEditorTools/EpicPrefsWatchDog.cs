/*
 * Declares an empty MonoBehaviour, so it adds only a component type.
 */
using UnityEngine;

namespace EpicPrefsEditorTools
{
    public class EpicPrefsWatchDog : MonoBehaviour
    {
    }
}
