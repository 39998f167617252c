/*
 * Names the static data tables, constants, level, chapter, hero base, hero exp, hero star and
 * story configuration, that a field of this type can identify, numbered 1 to 7.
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
    /// <summary>游戏静态数据类型枚举</summary>
    public enum GameStaticDataType {
        /// <summary>
        /// None at 0 is the unset default. The OriginalName values keep the template spelling with
        /// underscores and a VO suffix, while the C# names drop the underscore and write Vo, as
        /// Hero_HeroBaseTemplateVO becomes HeroHeroBaseTemplateVo.
        /// </summary>
        [pbr::OriginalName("GameStaticDataType_NONE")] None = 0,
        /// <summary>
        /// 静态常量
        /// </summary>
        [pbr::OriginalName("ConstantTemplateVO")] ConstantTemplateVo = 1,
        /// <summary>
        /// 关卡配置
        /// </summary>
        [pbr::OriginalName("LevelInfoTemplateVO")] LevelInfoTemplateVo = 2,
        /// <summary>
        /// 章节信息静态数据配置
        /// </summary>
        [pbr::OriginalName("LevelChapterInfoTemplateVO")] LevelChapterInfoTemplateVo = 3,
        /// <summary>
        /// 英雄基础静态数据配置
        /// </summary>
        [pbr::OriginalName("Hero_HeroBaseTemplateVO")] HeroHeroBaseTemplateVo = 4,
        /// <summary>
        /// 英雄等级配置
        /// </summary>
        [pbr::OriginalName("Hero_HeroExpTemplateVO")] HeroHeroExpTemplateVo = 5,
        /// <summary>
        /// 英雄升星配制
        /// </summary>
        [pbr::OriginalName("Hero_HeroStarEffectTemplateVO")] HeroHeroStarEffectTemplateVo = 6,
        /// <summary>
        /// 剧情配置表
        /// </summary>
        [pbr::OriginalName("Story_StoryTemplateVO")] StoryStoryTemplateVo = 7,
    }

}

#endregion


#pragma warning restore 1591, 0612, 3021
