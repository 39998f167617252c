/*
 * Declares how often a scheduled job repeats: once, daily, weekly or monthly, with 0 as the unset
 * value; messages carry the integers 1 to 4.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PBMessage {

  /// <summary>
  /// A received number outside 0 to 4 still parses into this type as a plain cast integer, so a
  /// switch over it needs a default branch.
  /// </summary>
  public enum ScheduleType {
    /// <summary>
    /// 执行类型
    /// </summary>
    [pbr::OriginalName("ScheduleType_NONE")] None = 0,
    /// <summary>
    /// 执行一次
    /// </summary>
    [pbr::OriginalName("ExcuteOnlyOnce")] ExcuteOnlyOnce = 1,
    /// <summary>
    /// 每天执行
    /// </summary>
    [pbr::OriginalName("ExcuteEveryDay")] ExcuteEveryDay = 2,
    /// <summary>
    /// 每周执行
    /// </summary>
    [pbr::OriginalName("ExcuteEveryWeek")] ExcuteEveryWeek = 3,
    /// <summary>
    /// 每月执行
    /// </summary>
    [pbr::OriginalName("ExcuteEveryMonth")] ExcuteEveryMonth = 4,
  }

}

#endregion


#endregion Designer generated code
