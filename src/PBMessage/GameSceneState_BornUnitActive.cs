/*
 * Lists the activity states of a player unit during hatching as protobuf values, with 0 as the
 * unset default.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Messages
namespace PBMessage {
    /// <summary>游戏孵化期间 玩家单位的活动状态枚举</summary>
    public enum GameSceneState_BornUnitActive {
        [pbr::OriginalName("GSSBUA_NONE")] GssbuaNone = 0,
        /// <summary>
        /// Values 1 to 4 follow the schema names alphabetically, so their numbers do not encode the
        /// order in which a unit waits or finishes a round.
        /// </summary>
        [pbr::OriginalName("GSSBUA_StateRoundOver")] GssbuaStateRoundOver = 1,
        [pbr::OriginalName("GSSBUA_StateWaitOtherSkillInput")] GssbuaStateWaitOtherSkillInput = 2,
        [pbr::OriginalName("GSSBUA_StateWaitPlayerInput")] GssbuaStateWaitPlayerInput = 3,
        [pbr::OriginalName("GSSBUA_StateWaitSkillInput")] GssbuaStateWaitSkillInput = 4,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
