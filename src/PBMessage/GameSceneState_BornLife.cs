/*
 * Enumerates the server-side scene states of the hatching activity phase, including activation,
 * waiting, running, clearing and exception states, as protobuf values 0 to 11.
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
    /// <summary>孵化活动阶段 服务端的场景状态枚举值</summary>
    public enum GameSceneState_BornLife {
        /// <summary>
        /// Zero is the default for a state that was never set.
        /// </summary>
        [pbr::OriginalName("GSSBL_NONE")] GssblNone = 0,
        [pbr::OriginalName("GSSBL_Activation_Entry")] GssblActivationEntry = 1,
        [pbr::OriginalName("GSSBL_Activation_Fail")] GssblActivationFail = 2,
        [pbr::OriginalName("GSSBL_Activation_Success")] GssblActivationSuccess = 3,
        [pbr::OriginalName("GSSBL_Clear")] GssblClear = 4,
        [pbr::OriginalName("GSSBL_Exception")] GssblException = 5,
        /// <summary>
        /// Init is 6 and Running 7, after the activation and clear states, so numeric order does
        /// not match phase order.
        /// </summary>
        [pbr::OriginalName("GSSBL_Init")] GssblInit = 6,
        [pbr::OriginalName("GSSBL_Running")] GssblRunning = 7,
        [pbr::OriginalName("GSSBL_Wait_Full")] GssblWaitFull = 8,
        [pbr::OriginalName("GSSBL_Wait_Not_Open")] GssblWaitNotOpen = 9,
        [pbr::OriginalName("GSSBL_Wait_Open")] GssblWaitOpen = 10,
        /// <summary>
        /// Running_Clear sits at 11, after the alphabetical run 1 to 10, and is the only member
        /// outside that order.
        /// </summary>
        [pbr::OriginalName("GSSBL_Running_Clear")] GssblRunningClear = 11,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
