/*
 * Drives the selected hero's skills tab as a player would, through Commands.Execute calls that
 * name scene objects such as SkillSlot1, EquippedSkillSlot2 and SkillManager, then reads back the
 * equipped and unequipped skill ids and the panel's texts and buttons. Slot numbers in command
 * names start at 1, while equippedSkillSlots is zero-based. The tests cover equipping up to the
 * limit, unequipping, the taunt that can't be removed, saving and restoring loadouts, what raises
 * the limit and the loadout count, and paging of the unequipped grid.
 */
using System.Linq;
using Xunit;

// The skills tab through the scene: the new game's paladin starts with Taunt equipped and
// Shield Bash (2), Lay on Hands (3) and Undead Bane (74) to equip; the limit starts at 2.
public class SkillTests
{
    static int[] Equipped(GameManager gm)
    {
        // Equipped ids in slot order; the first is always the taunt, id 1, in these tests.
        return gm.heroMgr.selectedHero.equippedSkills.Select(s => s.id).ToArray();
    }

    static int[] Unequipped(GameManager gm)
    {
        // The hero's skills list holds only the unequipped skills, because equipping moves a skill
        // out of it.
        return gm.heroMgr.selectedHero.skills.Select(s => s.id).ToArray();
    }

    [Fact]
    public void EquippingMovesTheSkillAndStopsAtTheLimit()
    {
        GameManager gm = Scene.Build();
        Commands.Execute("SkillManager.ActivateTab");
        // A command that succeeds returns an empty string, so the empty result also shows that the
        // click was handled.
        Assert.Equal("", Commands.Execute("SkillSlot1.SkillClicked"));
        Assert.Equal("Shield Bash", gm.skillMgr.skillDetailsNameText.text);
        Assert.True(gm.skillMgr.equipSkillButton.interactable);

        Commands.Execute("SkillManager.EquipSkill");
        Assert.Equal(new[] { 1, 2 }, Equipped(gm));
        Assert.Equal(new[] { 3, 74 }, Unequipped(gm));
        Assert.Equal("Shield Bash", gm.skillMgr.equippedSkillSlots[1].skillNameText.text);

        // The grid moved up: Lay on Hands is in the first slot now, and the limit is reached.
        Commands.Execute("SkillSlot1.SkillClicked");
        // With two skills equipped and a limit of 2, the equip button is disabled, and an
        // EquipSkill call made anyway changes neither list.
        Assert.False(gm.skillMgr.equipSkillButton.interactable);
        Commands.Execute("SkillManager.EquipSkill");
        Assert.Equal(new[] { 1, 2 }, Equipped(gm));
        Assert.Equal(new[] { 3, 74 }, Unequipped(gm));
    }

    [Fact]
    public void UnequippingMovesTheSkillBack()
    {
        GameManager gm = Scene.Build();
        Commands.Execute("SkillManager.ActivateTab");
        // SkillSlot2 is Lay on Hands (3), so equipping it puts 3 in the second equipped slot.
        Commands.Execute("SkillSlot2.SkillClicked");
        Commands.Execute("SkillManager.EquipSkill");

        // Unequipping puts 3 back among the unequipped skills and the slot reads Empty; being
        // under the limit again turns the equip button back on.
        Assert.Equal("", Commands.Execute("EquippedSkillSlot2.UnequipClicked"));
        Assert.Equal(new[] { 1 }, Equipped(gm));
        Assert.Contains(3, Unequipped(gm));
        Assert.Equal("Empty", gm.skillMgr.equippedSkillSlots[1].skillNameText.text);
        Assert.True(gm.skillMgr.equipSkillButton.interactable);
    }

    [Fact]
    public void TheTauntHasNoUnequipButton()
    {
        GameManager gm = Scene.Build();
        Commands.Execute("SkillManager.ActivateTab");
        Commands.Execute("EquippedSkillSlot1.SkillClicked");

        // The taunt's class label reads Default, and it shows neither an equip button nor an
        // unequip button.
        Assert.Equal("Default", gm.skillMgr.skillDetailsClassLabel1.text);
        Assert.False(gm.skillMgr.equipSkillButton.gameObject.activeSelf);
        Assert.False(gm.skillMgr.equippedSkillSlots[0].unequipButton.gameObject.activeSelf);
    }

    [Fact]
    public void ARestoredLoadoutGivesBackTheSavedSkills()
    {
        GameManager gm = Scene.Build();
        Commands.Execute("SkillManager.ActivateTab");
        Commands.Execute("SkillSlot3.SkillClicked");
        Commands.Execute("SkillManager.EquipSkill");
        Commands.Execute("SkillManager.ShowLoadoutPanel");
        Commands.Execute("SkillManager.SlotButtonPressed 2");
        Commands.Execute("SkillManager.SaveCurrentSkillsToLoadout");
        // Undead Bane (74) is saved to loadout 2 as 74 followed by four zeros, so the taunt is not
        // stored in the loadout.
        Assert.Equal(new[] { 74, 0, 0, 0, 0 }, gm.heroMgr.selectedHero.GetSkillLoadout(2).skillID);

        // Swapping 74 out for Shield Bash (2) makes the later restore visible.
        Commands.Execute("EquippedSkillSlot2.UnequipClicked");
        Commands.Execute("SkillSlot1.SkillClicked");
        Commands.Execute("SkillManager.EquipSkill");
        Assert.Equal(new[] { 1, 2 }, Equipped(gm));

        // Loadout 2 is still selected, so restoring it puts 74 back next to the taunt and drops 2.
        Assert.Equal("", Commands.Execute("SkillManager.ReplaceSkillsWithLoadout"));
        Assert.Equal(new[] { 1, 74 }, Equipped(gm));
        Assert.Equal("Undead Bane", gm.skillMgr.equippedSkillSlots[1].skillNameText.text);
    }

    [Fact]
    public void AnEmptyLoadoutKeepsOnlyTheTaunt()
    {
        GameManager gm = Scene.Build();
        Commands.Execute("SkillManager.ActivateTab");
        Commands.Execute("SkillSlot1.SkillClicked");
        Commands.Execute("SkillManager.EquipSkill");
        // Loadout 1 was never saved, so restoring it removes every skill but the taunt, and its
        // tooltip reads as empty.
        Commands.Execute("SkillManager.SlotButtonPressed 1");

        Assert.Equal("", Commands.Execute("SkillManager.ReplaceSkillsWithLoadout"));
        Assert.Equal(new[] { 1 }, Equipped(gm));
        Assert.Equal("Empty - No Skill", gm.tooltipPopup.tooltips["LoadoutEntry1"]);
    }

    [Fact]
    public void TheLimitCountsTheQuestUpgradeAndABuildingAboveLevelZero()
    {
        GameManager gm = Scene.Build();
        Assert.Equal(2, gm.skillMgr.maxEquippedSkills);
        // Quest upgrade 50 at level 2, with building 65 present at level 0, gives a limit of 4 and
        // two loadout slots once SetupOnStartup recomputes them.
        gm.player.quester.GetQuestUpgrade(50).level = 2;
        gm.player.fortress.GetBuilding(65).level = 0;

        Commands.Execute("SkillManager.SetupOnStartup");
        Assert.Equal(4, gm.skillMgr.maxEquippedSkills);
        Assert.Equal(2, gm.skillMgr.numLoadoutSlots);

        // Raising building 65 to level 3 raises the limit by one more, to 5.
        gm.player.fortress.GetBuilding(65).level = 3;
        Commands.Execute("SkillManager.SetupOnStartup");
        Assert.Equal(5, gm.skillMgr.maxEquippedSkills);

        // With no such building the loadout slots are still counted.
        gm.player.fortress.buildings.Remove(gm.player.fortress.GetBuilding(65));
        // Purchase 110, bought once with building 65 removed, brings the loadout slots to 3.
        gm.player.GetPurchase(110).purchased = 1;
        Commands.Execute("SkillManager.SetupOnStartup");
        Assert.Equal(3, gm.skillMgr.numLoadoutSlots);
    }

    // Nine skills above tier 1 fill the eight slots, and the ninth is on the next page.
    [Fact]
    public void SkillsPastTheSlotsGoOnTheNextPage()
    {
        GameManager gm = Scene.Build();
        // The six added skills join the three unequipped ones to make nine, more than the eight
        // slots on a page.
        foreach (int id in new[] { 41, 71, 110, 121, 122, 123 })
            gm.heroMgr.selectedHero.skills.Add(new Skill(id));

        Assert.Equal("", Commands.Execute("SkillManager.ActivateTab"));
        // Page 1 is the second page, and its first slot holds the last skill added, 123.
        Commands.Execute("SkillManager.ChangeEquippablePage 1");
        Commands.Execute("SkillSlot1.SkillClicked");
        Assert.Equal(new SkillData(123).skillName, gm.skillMgr.skillDetailsNameText.text);
    }

    [Fact]
    public void BuyingTheSkillSlotPurchaseRaisesTheLimitByOne()
    {
        GameManager gm = Scene.Build();
        gm.player.GainResource(ResourceType.mullets6, 1000, gm);
        Commands.Execute("PurchaseManager.ShowDragonMulletStore");
        Commands.Execute("PurchaseManager.SwitchTab 2");
        // UnlockBox2 on tab 2 is purchase 105; buying it raises the equip limit from 2 to 3.
        Assert.Equal("", Commands.Execute("UnlockBox2.BuyButtonPressed"));

        Assert.Equal(1, gm.player.GetPurchase(105).purchased);
        Assert.Equal(3, gm.skillMgr.maxEquippedSkills);
    }
}
