/*
 * Declares the two scene data-system event categories, Global and Logic, plus a zero none entry;
 * messages send them as integers.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {

  public enum SceneDataSysEventType {
    /// <summary>
    /// An unset category field reads back as this entry.
    /// </summary>
    [pbr::OriginalName("SCENE_DSE_TYPE_NONE")] SceneDseTypeNone = 0,
    [pbr::OriginalName("SCENE_DSE_TYPE_Global")] SceneDseTypeGlobal = 1,
    [pbr::OriginalName("SCENE_DSE_TYPE_Logic")] SceneDseTypeLogic = 2,
  }

}

#endregion


#endregion Designer generated code
