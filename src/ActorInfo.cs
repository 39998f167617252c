/*
 * Holds one actor's combat numbers and buff list, and ModifyHp keeps hp within 0 to maxHp.
 */
using System.Collections.Generic;

public class ActorInfo
{
    public int att;//攻击力
    public int armor;//护甲
    public int hp;//生命
    public int maxHp;//最大生命
    public int mp;//能量
    public int maxMp;//最大能量
    public List<Buff> buffList = new List<Buff>();

    /// <summary>
    /// Adds a signed change, then clamps it: with hp 30 and maxHp 50, a value of -45 gives 0 and a
    /// value of +40 gives 50.
    /// </summary>
    public void ModifyHp(int value)
    {
        hp += value;
        if (hp < 0)
            hp = 0;
        if (hp > maxHp)
            hp = maxHp;
    }

    public bool IsAlive()
    {
        return hp > 0;
    }

    public int CalculateAttackDamage(ActorBase attackFrom, int hitEffectId)
    {
        return 0;
    }

    public int CalculateSkillDamage(ActorBase attackFrom, Skill skill)
    {
        return 0;
    }

    public Skill GetSkill()
    {
        return new Skill();
    }

    public List<Skill> RoundStart()
    {
        return new List<Skill>();
    }
}
