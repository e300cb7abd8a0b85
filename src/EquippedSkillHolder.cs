/*
 * Serializable pair of an integer id and a Skill.
 */
using System;

[Serializable]
public class EquippedSkillHolder
{
    public int id;
    public Skill skill;
}
