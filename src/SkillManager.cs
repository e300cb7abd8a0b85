/*
 * Drives a hero skill screen in Unity for GM.heroMgr.selectedHero. It splits that hero's skills
 * list into two paged grids, one for tier above 1 and one for tier 1, and shows the equipped
 * skills in a fixed row of slots. It also fills a details panel for one chosen skill and saves or
 * applies numbered skill loadouts. Start gathers the slot components from the three containers;
 * every later redraw indexes those arrays. SetupOnStartup computes maxEquippedSkills and
 * numLoadoutSlots, which cap the equipped row, the equip button and the visible loadout buttons.
 * Actions that change equipment re-run UpdateEquippedSkills and UpdateSkillsPanel so the grids
 * match the hero's skills and equippedSkills lists.
 */
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class SkillManager : MonoBehaviour
{
    public GameManager GM;

    [Header("Skill Panels and Containers")]
    public GameObject selectedSkillPanel;
    public GameObject loadoutPanel;
    public Transform AvailableSkillSlotsBox;
    public Transform UnequippableSkillSlotsBox;
    public Transform EquippedSkillSlotsBox;
    /// <summary>
    /// Set by LoadSkillDetails; EquipSkill equips this skill's id, so the details panel must have
    /// been opened before the equip button is used.
    /// </summary>
    public Skill selectedSkill;

    /// <summary>
    /// Filled in Start from the children of the three containers. The length of each grid array is
    /// also its page size for paging.
    /// </summary>
    public SkillSlot[] skillSlots;
    public SkillSlot[] unequippableSkillSlots;
    public EquippedSkillSlot[] equippedSkillSlots;

    [Header("Page Stuff")]
    public Transform equippablePageBox;
    public TMP_Text equippablePageText;
    public Transform unequippablePageBox;
    public TMP_Text unequippablePageText;
    /// <summary>
    /// Page indices count from 0, while the two max values are page counts set by
    /// DeterminePageCounts, so the last valid index is one less than the count.
    /// </summary>
    private int currentEquippablePage;
    private int maxEquippablePage;
    private int currentUnequippablePage;
    private int maxUnequippablePage;

    [Header("Skill Details Panel Stuff")]
    public Image skillDetailsClassIcon;
    public Image skillDetailsSkillIcon;
    public TextMeshProUGUI skillDetailsLevelText;
    public TextMeshProUGUI skillDetailsNameText;
    public TextMeshProUGUI skillDetailsDescText;
    public TextMeshProUGUI skillDetailsTypeText;
    public Image effectStatImage;
    public Image elementalEffectImage;
    public TextMeshProUGUI skillDetailsPowerText;
    public TextMeshProUGUI skillDetailsCooldownText;
    public TextMeshProUGUI skillDetailsDelayText;
    public TextMeshProUGUI skillDetailsRecoveryText;
    public Image damageType;
    public TMP_Text damageTypeText;
    public Transform skillDetailsReplication;
    public TMP_Text skillDetailsReplicationText;
    public TextMeshProUGUI skillDetailsClassLabel1;
    public TextMeshProUGUI skillDetailsClassLabel2;
    public TextMeshProUGUI skillAlignmentText;
    public Slider skillDetailsExpBar;
    public Button equipSkillButton;
    public TMP_Text equipSkillBtnLabel;
    /// <summary>
    /// One box per skill effect; LoadSkillDetails fills one box per effect in order, so a skill
    /// needs no more effects than there are boxes.
    /// </summary>
    [SerializeField] Transform[] skillEffectBox;
    public Transform defaultSkillNote;
    public Transform equippedSkillNote;

    [Header("Loadout Stuff")]
    public SkillLoudoutMode loadoutMode;
    /// <summary>
    /// Loadout slot number, counted from 1 to match the order of loadoutSlotButtons as
    /// SlotButtonPressed highlights them.
    /// </summary>
    public int selectedLoadout;
    public TextMeshProUGUI instructionText;
    public Button[] loadoutSlotButtons;
    public Transform skillLoadoutBox;
    /// <summary>
    /// SlotButtonPressed reads exactly the first five entries, one per loadout skill position.
    /// </summary>
    public GameObject[] skillLoadoutEntry;
    public Button saveLoadoutButton;
    public Button loadLoadoutButton;
    /// <summary>
    /// Holds the loadout last fetched by ReplaceSkillsWithLoadout.
    /// </summary>
    public SkillLoadout cachedLoadout;
    public Sprite emptySlotImage;

    /// <summary>
    /// Cap on equipped skills, set in SetupOnStartup; it bounds the equipped row in
    /// UpdateEquippedSkills and the equip button in UpdateEquipability.
    /// </summary>
    public int maxEquippedSkills;

    /// <summary>
    /// Number of loadout buttons the player may use; set by CalculateNumLoadoutSlots and read when
    /// the loadout panel opens.
    /// </summary>
    public int numLoadoutSlots;

    private void Start() {
        // get lists of skill slots...
        skillSlots = AvailableSkillSlotsBox.GetComponentsInChildren<SkillSlot>();
        // GetComponentsInChildren returns components in hierarchy order, so slot order on screen
        // decides which slot gets which skill.
        unequippableSkillSlots = UnequippableSkillSlotsBox.GetComponentsInChildren<SkillSlot>();
        equippedSkillSlots = EquippedSkillSlotsBox.GetComponentsInChildren<EquippedSkillSlot>();

        // CloseSkillDetails loops over equippedSkillSlots, so it must run after the arrays above
        // are filled.
        CloseSkillDetails();

        HideLoadoutPanel();
    }

    public void SetupOnStartup() {
        // Base of two, plus the quest upgrade level, plus the purchase count. Example: upgrade
        // level 1 and one purchase give 4; research at level 2 and a built fortress building then
        // give 4 + 2 + 1 = 7.
        maxEquippedSkills = 2 + GM.player.quester.GetQuestUpgrade(50).level + GM.player.GetPurchase(105).purchased;
        Research equippedSkillIncrease = GM.player.researchLab.GetResearch(103);
        // Research and building may be absent, so each bonus is added only when the lookup returns
        // a value.
        if(equippedSkillIncrease != null) {
            maxEquippedSkills += equippedSkillIncrease.level;
        }
        Building fortSkillIncrease = GM.player.fortress.GetBuilding(65);
        if(fortSkillIncrease != null) {
            // The building adds a flat 1 whatever its level, as long as that level is above 0.
            if(fortSkillIncrease.level > 0) {
                maxEquippedSkills += 1;
            }
        }

        // Loadout slots depend on the same player progress, so they are recomputed alongside the
        // skill cap.
        CalculateNumLoadoutSlots();
    }

    /// <summary>
    /// Redraws both the equipped row and the paged grids for the current hero when the tab is
    /// opened.
    /// </summary>
    public void ActivateTab() {
        UpdateEquippedSkills();
        UpdateSkillsPanel();
    }

    public void CalculateNumLoadoutSlots() {
        // research
        numLoadoutSlots = 2 + System.Convert.ToInt32(GM.player.researchLab.GetResearchBonus(26, GM));
        // premium purchase
        numLoadoutSlots += GM.player.GetPurchase(110).purchased;
    }

    /// <summary>
    /// Pages wrap at both ends: going back from 0 goes to the last page, and going forward from the
    /// last page goes to 0. maxEquippablePage counts the pages, so the last is one less. Any
    /// direction of zero or more counts as forward.
    /// </summary>
    public void ChangeEquippablePage(int direction) {
        if (direction < 0) {
            if (currentEquippablePage == 0) {
                currentEquippablePage = maxEquippablePage - 1;
            } else {
                currentEquippablePage -= 1;
            }
        } else {
            if (currentEquippablePage >= maxEquippablePage - 1) {
                currentEquippablePage = 0;
            } else {
                currentEquippablePage += 1;
            }
        }
        UpdateSkillsPanel();
    }

    /// <summary>
    /// Same wrapping as ChangeEquippablePage, applied to the tier 1 grid. Example: with 3 pages,
    /// index 0 and direction -1 goes to index 2, and index 2 with direction 1 goes back to 0.
    /// </summary>
    public void ChangeUnEquippablePage(int direction) {
        if (direction < 0) {
            if (currentUnequippablePage == 0) {
                currentUnequippablePage = maxUnequippablePage - 1;
            } else {
                currentUnequippablePage -= 1;
            }
        } else {
            if (currentUnequippablePage >= maxUnequippablePage - 1) {
                currentUnequippablePage = 0;
            } else {
                currentUnequippablePage += 1;
            }
        }
        UpdateSkillsPanel();
    }

    public void CloseSkillDetails() {
        // The last argument switches the 0.5 second tween on or off from the player's settings;
        // the same pattern appears across this class.
        CustomFunctions.HideObject(selectedSkillPanel, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));

        // make sure the equip buttons are set right
        foreach (EquippedSkillSlot s in equippedSkillSlots) {
            s.ShowUnequipButton();
        }
    }

    public void EquipSkill() {
        // The cap is passed along to the hero's own EquipSkill; the panels are then redrawn and
        // the details panel closed.
        GM.heroMgr.selectedHero.EquipSkill(selectedSkill.id, maxEquippedSkills);
        UpdateEquippedSkills();
        UpdateSkillsPanel();
        CloseSkillDetails();
    }

    public void HideLoadoutPanel() {
        CustomFunctions.HideObject(loadoutPanel, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
        CustomFunctions.HideObject(skillLoadoutBox.gameObject, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
        CustomFunctions.HideObject(saveLoadoutButton.gameObject, 0, false);
        CustomFunctions.HideObject(loadLoadoutButton.gameObject, 0, false);
        // Clears the green or gray highlight that SlotButtonPressed gives the slot buttons.
        foreach (Button b in loadoutSlotButtons) {
            CustomFunctions.SetButtonColor(b, Color.white);
        }
    }

    public void LoadDefaultSkillDetails() {
        // Opens details for the first equipped skill, the one ReplaceSkillsWithLoadout leaves in
        // place; the hero needs at least one equipped skill.
        LoadSkillDetails(GM.heroMgr.selectedHero.equippedSkills[0]);
    }

    /// <summary>
    /// Fills every part of the details panel from the skill's data and the selected hero, records
    /// the skill in selectedSkill and ends by updating the equip button.
    /// </summary>
    public void LoadSkillDetails(Skill skill) {
        selectedSkill = skill;
        CustomFunctions.ShowObject(selectedSkillPanel, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
        skillDetailsSkillIcon.sprite = selectedSkill.GetData().icon;
        skillDetailsClassIcon.sprite = Resources.Load<Sprite>("Icons/Classes/" + selectedSkill.GetData().classID);
        skillDetailsLevelText.text = selectedSkill.level.ToString();
        skillDetailsNameText.text = selectedSkill.GetData().skillName;
        skillDetailsDescText.text = selectedSkill.GetData().description;
        skillDetailsTypeText.text = selectedSkill.GetData().skillType.ToString();
        effectStatImage.sprite = Resources.Load<Sprite>("Icons/Stats/" + selectedSkill.GetData().effectiveStat.ToString());
        // The Image object's name is rewritten too, so anything finding the image by name sees the
        // current stat; the element image below does the same.
        effectStatImage.name = selectedSkill.GetData().effectiveStat.ToString();
        elementalEffectImage.sprite = Resources.Load<Sprite>("Icons/Elements/" + selectedSkill.GetData().element.ToString());
        elementalEffectImage.name = selectedSkill.GetData().element.ToString();


        skillDetailsPowerText.text = DisplayConversions.Xmult(selectedSkill.GetPowerMult(), 2);
        // Cooldown is shown with one decimal, so 4.26 displays as "4.3s".
        skillDetailsCooldownText.text = selectedSkill.SetCooldown(GM, GM.heroMgr.selectedHero, true).ToString("n1") + "s";
        skillDetailsDelayText.text = DisplayConversions.Xmult(selectedSkill.GetWindupDelay(GM, GM.heroMgr.selectedHero), 2);
        skillDetailsRecoveryText.text = DisplayConversions.Xmult(selectedSkill.GetAfterSkillDelay(GM, GM.heroMgr.selectedHero), 2);

        // The damage type row appears only for skills that deal damage; otherwise it is hidden, so
        // no row is left over from the previous skill.
        if (skill.GetData().DealsDamage()) {
            damageType.gameObject.SetActive(true);
            damageType.sprite = CustomFunctions.GetDamageTypeIcon(skill.GetData().damageType);
            damageTypeText.text = "Deals " + skill.GetData().damageType.ToString() + " damage";
        } else {
            damageType.gameObject.SetActive(false);
        }

        // The replication box shows if any of the three values is positive. Its text is three
        // lines: the automatic replication count, the chance as a whole percentage and the delay
        // in seconds.
        if(skill.GetData().replicateChance > 0 || skill.GetData().replicationDelay > 0 || skill.GetData().autoReplications > 0) {
            skillDetailsReplication.gameObject.SetActive(true);
            skillDetailsReplicationText.text = skill.GetData().autoReplications.ToString() + "\n" +
                DisplayConversions.Percentage(skill.GetData().replicateChance, 0) + "\n" +
                skill.GetData().replicationDelay.ToString("n1") + "s";
        } else {
            skillDetailsReplication.gameObject.SetActive(false);
        }

        // Level thresholds are refreshed first so the bar spans the current level's range rather
        // than stale values.
        skill.SetExpReqdAmounts();
        CustomFunctions.SetExpBar(skillDetailsExpBar, skill.expForLastLevel, skill.expForNextLevel, skill.exp, true, false);

        // set skill class label
        if (selectedSkill.GetData().tier == 1) {
            CustomFunctions.ShowObject(defaultSkillNote.gameObject, 0, false);
            CustomFunctions.HideObject(equippedSkillNote.gameObject, 0, false);
            skillDetailsClassLabel1.text = "Default";
            equipSkillButton.gameObject.SetActive(false);
        } else {
            equipSkillButton.gameObject.SetActive(true);
            skillDetailsClassLabel1.text = "Tier " + selectedSkill.GetData().tier;
            CustomFunctions.HideObject(defaultSkillNote.gameObject, 0, false);
            if(GM.heroMgr.selectedHero.IsSkillEquipped(selectedSkill.id)) {
                CustomFunctions.ShowObject(equippedSkillNote.gameObject, 0, false);
            } else {
                CustomFunctions.HideObject(equippedSkillNote.gameObject, 0, false);
            }
        }

        // The alignment between the hero's current class and the skill's class picks the cooldown
        // multiplier, indexed by the enum's integer value.
        SkillAlignment alignment = ClassData.GetSkillAlignment(GM.heroMgr.selectedHero.currentClass.id, selectedSkill.GetData().classID);
        float cooldownMod = GM.heroMgr.selectedHero.currentClassData.skillCooldownMod[((int)alignment)];
        string format = "n2";
        // A multiplier of exactly 1 prints as "1x"; any other value keeps two decimals, such as
        // "0.75x".
        if(cooldownMod == 1) { format = "n0"; }

        skillAlignmentText.text = "This skill is\n<b>" + DisplayConversions.FormatSkillAlignment(alignment) + "</b>\nto the current class" +
            "\n\nCooldown adjustment: \n<size=30>" + cooldownMod.ToString(format) + "x</size>";
        skillDetailsClassLabel2.text = new ClassData(selectedSkill.GetData().classID).className + "\nSkill";

        // count tracks which effect box is being filled; after the loop it marks where the unused
        // boxes begin.
        int count = 0;
        foreach (CombatEffect ce in skill.GetData().skillEffects) {
            skillEffectBox[count].gameObject.SetActive(true);
            switch (ce.effectType) {
                case CombatEffectType.damage: {
                    // Effect size is the skill's power multiplier times the effect's base value.
                    // Example: power 1.5 and base 2 give 3.
                    double dmg = skill.GetPowerMult() * ce.baseEffect;
                    string parenText = "";
                    // add extra info for the undead and mech skills
                    if (selectedSkill.id == 74) {
                        parenText = " if they're undead, .2x if they're not";
                    } else if (selectedSkill.id == 122) {
                        parenText = " or " + DisplayConversions.Xmult(dmg * 3, 2) + " if it is a mech";
                    }
                    skillEffectBox[count].GetComponentInChildren<Image>().sprite = Resources.Load<Sprite>("Icons/Stats/damage");
                    skillEffectBox[count].GetComponentInChildren<TMP_Text>().text = "Deals " + DisplayConversions.Xmult(dmg, 2) + " damage to " +
                        CustomFunctions.BuildTargetString(ce.targets, ce.effectTargetType) + parenText;
                    break;
                }
                case CombatEffectType.delay: {
                    double delay = skill.GetPowerMult() * ce.baseEffect;
                    skillEffectBox[count].GetComponentInChildren<Image>().sprite = Resources.Load<Sprite>("Icons/Battle/delay");
                    skillEffectBox[count].GetComponentInChildren<TMP_Text>().text = "Delays " + CustomFunctions.BuildTargetString(ce.targets, ce.effectTargetType) +
                        " for " + delay.ToString("n2") + " seconds";
                    break;
                }
                case CombatEffectType.bomb: {
                    double dmg = skill.GetPowerMult() * ce.baseEffect;
                    skillEffectBox[count].GetComponentInChildren<Image>().sprite = Resources.Load<Sprite>("Icons/Status/bomb");
                    skillEffectBox[count].GetComponentInChildren<TMP_Text>().text = "Explodes for " + DisplayConversions.Xmult(dmg, 2) + " damage to " +
                        CustomFunctions.BuildTargetString(ce.targets, ce.effectTargetType) + " after " + ce.delay.ToString("n0") + "s";
                    break;
                }
                case CombatEffectType.buff: {
                    // Buff duration scales with power, while the modifier amount is handled below.
                    double duration = skill.GetPowerMult() * ce.buff.buffDuration;
                    double amount;
                    // Above 1, only the bonus part scales: 1.2 at power 1.5 gives 1 + 1.5 × 0.2 =
                    // 1.3. At or below 1, the reduction scales: 0.8 at power 1.5 gives 1 − 0.2 ×
                    // 1.5 = 0.7.
                    if (ce.buff.modAmount > 1) {
                        amount = 1 + (skill.GetPowerMult() * (ce.buff.modAmount - 1));
                    } else {
                        amount = 1 - ((1 - ce.buff.modAmount) * skill.GetPowerMult());
                    }
                    string txt = " for " + duration.ToString("n0") + "s ";
                    // A buff with one battle remaining is described as lasting until the end of
                    // combat instead of for a number of seconds.
                    if (ce.buff.battlesRemaining == 1) { txt = " until the end of combat"; }
                    skillEffectBox[count].GetComponentInChildren<Image>().sprite = CustomFunctions.GetGlobalModIcon(ce.buff.buff);
                    skillEffectBox[count].GetComponentInChildren<TMP_Text>().text = "Applies " + DisplayConversions.Xmult(amount, 2) + " " + CustomFunctions.GetGlobalModDescription(ce.buff.buff)
                        + txt + " to " + CustomFunctions.BuildTargetString(ce.targets, ce.effectTargetType);
                    break;
                }
                case CombatEffectType.cleanseNegStatus: {
                    skillEffectBox[count].GetComponentInChildren<Image>().sprite = Resources.Load<Sprite>("Icons/Battle/cleanse");
                    skillEffectBox[count].GetComponentInChildren<TMP_Text>().text = "Cleanses afflictions from " + CustomFunctions.BuildTargetString(ce.targets, ce.effectTargetType);
                    break;
                }
                case CombatEffectType.cleansePosStatus: {
                    skillEffectBox[count].GetComponentInChildren<Image>().sprite = Resources.Load<Sprite>("Icons/Battle/cleanse");
                    skillEffectBox[count].GetComponentInChildren<TMP_Text>().text = "Cleanses boosts from " + CustomFunctions.BuildTargetString(ce.targets, ce.effectTargetType);
                    break;
                }
                case CombatEffectType.inflictStatus: {
                    // Status duration scales with power, but the chance does not; it is taken
                    // straight from the base value and capped at 1, shown as 100%.
                    double duration = skill.GetPowerMult() * ce.statusEffect.durationLeft;
                    double chance = ce.baseEffect;
                    if (chance > 1) { chance = 1; }
                    skillEffectBox[count].GetComponentInChildren<Image>().sprite = Resources.Load<Sprite>("Icons/Status/" + ce.statusEffect.statusEffect.ToString());
                    skillEffectBox[count].GetComponentInChildren<TMP_Text>().text = DisplayConversions.Percentage(chance, 0) + " chance to apply " +
                        ce.statusEffect.GetToolTipDisplayText() + " for " + duration.ToString("n0") + "s to " + CustomFunctions.BuildTargetString(ce.targets, ce.effectTargetType);
                    break;
                }
                case CombatEffectType.heal: {
                    double heal = skill.GetPowerMult() * ce.baseEffect;
                    skillEffectBox[count].GetComponentInChildren<Image>().sprite = Resources.Load<Sprite>("Icons/Roamers/CombatHeal");
                    skillEffectBox[count].GetComponentInChildren<TMP_Text>().text = "Restores " + DisplayConversions.Percentage(heal, 0) + " HP to " + CustomFunctions.BuildTargetString(ce.targets, ce.effectTargetType);
                    break;
                }
                case CombatEffectType.instakill: {
                    // Unlike most effects here, the instant kill chance is not multiplied by the
                    // power multiplier.
                    double chance = ce.baseEffect;
                    skillEffectBox[count].GetComponentInChildren<Image>().sprite = Resources.Load<Sprite>("Icons/Battle/dead");
                    skillEffectBox[count].GetComponentInChildren<TMP_Text>().text = DisplayConversions.Percentage(chance, 0) + " chance to instantly kill regular enemies when dealing damage";
                    break;
                }
                case CombatEffectType.summonAnimal: {
                    skillEffectBox[count].GetComponentInChildren<Image>().sprite = Resources.Load<Sprite>("Icons/Summons/Animal/1");
                    skillEffectBox[count].GetComponentInChildren<TMP_Text>().text = "Summon an animal to fight along side the party";
                    break;
                }
                case CombatEffectType.summonBanner: {
                    skillEffectBox[count].GetComponentInChildren<Image>().sprite = Resources.Load<Sprite>("Icons/Summons/Banner/1");
                    skillEffectBox[count].GetComponentInChildren<TMP_Text>().text = "Erect a banner to inspire the party";
                    break;
                }
                case CombatEffectType.summonMedical: {
                    skillEffectBox[count].GetComponentInChildren<Image>().sprite = Resources.Load<Sprite>("Icons/Summons/tent");
                    skillEffectBox[count].GetComponentInChildren<TMP_Text>().text = "Erect a tent that the caster can use to heal heroes";
                    break;
                }
                case CombatEffectType.summonTotem: {
                    skillEffectBox[count].GetComponentInChildren<Image>().sprite = Resources.Load<Sprite>("Icons/Summons/Totem/1");
                    skillEffectBox[count].GetComponentInChildren<TMP_Text>().text = "Erect a totem to weaken your enemies";
                    break;
                }
                case CombatEffectType.summonTurret: {
                    skillEffectBox[count].GetComponentInChildren<Image>().sprite = Resources.Load<Sprite>("Icons/Summons/Turret/1");
                    skillEffectBox[count].GetComponentInChildren<TMP_Text>().text = "Construct a turret that will attack your enemies";
                    break;
                }
                case CombatEffectType.resurrect: {
                    double res = skill.GetPowerMult() * ce.baseEffect;
                    skillEffectBox[count].GetComponentInChildren<Image>().sprite = Resources.Load<Sprite>("Icons/Bonuses/speedRez");
                    skillEffectBox[count].GetComponentInChildren<TMP_Text>().text = "Resurrects a hero with " + DisplayConversions.Percentage(res, 0) + " of max HP";
                    break;
                }
                case CombatEffectType.rezTimer: {
                    double rezAmt = skill.GetPowerMult() * ce.baseEffect;
                    skillEffectBox[count].GetComponentInChildren<Image>().sprite = CustomFunctions.GetGlobalModIcon(GlobalModTypes.rezDecrementSpeed);
                    skillEffectBox[count].GetComponentInChildren<TMP_Text>().text = "Reduces the resurrection timer of dead heroes by " + DisplayConversions.Percentage(rezAmt, 0);
                    break;
                }
                case CombatEffectType.rezCount: {
                    double chance = skill.GetPowerMult() * ce.baseEffect;
                    skillEffectBox[count].GetComponentInChildren<Image>().sprite = CustomFunctions.GetGlobalModIcon(GlobalModTypes.rezCountDecrease);
                    skillEffectBox[count].GetComponentInChildren<TMP_Text>().text = DisplayConversions.Percentage(chance, 0) + " chance to reduce the resurrection counter of living heroes";
                    break;
                }
                case CombatEffectType.syphonCooldown: {
                    // Cooldown added to targets is power times the base value; the caster's own
                    // reduction is that amount times the second base value. Example: power 1, base
                    // 2 and second base 0.5 give 2s and 1s.
                    double amount = skill.GetPowerMult() * ce.baseEffect;
                    double amountCaster = amount * ce.baseEffect2;
                    skillEffectBox[count].GetComponentInChildren<Image>().sprite = Resources.Load<Sprite>("Icons/UI/syphon");
                    skillEffectBox[count].GetComponentInChildren<TMP_Text>().text = "Increases skill cooldowns of " + CustomFunctions.BuildTargetString(ce.targets, ce.effectTargetType) +
                        " by " + amount.ToString("n0") + "s and reduces own by " + amountCaster.ToString("n1") + "s";
                    break;
                }
            }
            count += 1;
        }
        // Boxes past the last effect are hidden so effects from a previously shown skill do not
        // linger.
        for (; count < skillEffectBox.Length; count++) {
            skillEffectBox[count].gameObject.SetActive(false);
        }

        // Keeps the equip button in step with the current equipped count each time details open.
        UpdateEquipability();
    }

    public void ReplaceSkillsWithLoadout() {
        // Applies the selected loadout to the hero. Everything equipped except the first skill is
        // returned to the skills list, then each saved id is equipped under the current cap.
        cachedLoadout = GM.heroMgr.selectedHero.GetSkillLoadout(selectedLoadout);
        int skillCount = 0;
        // unequip everything but taunt
        foreach (Skill s in new List<Skill>(GM.heroMgr.selectedHero.equippedSkills)) {
            if (skillCount != 0) {
                UnequipSkill(s);
            }
            skillCount += 1;
        }

        foreach (int i in cachedLoadout.skillID) {
            // Ids of 0 or below mark empty loadout positions and are skipped.
            if (i > 0) {
                GM.heroMgr.selectedHero.EquipSkill(i, maxEquippedSkills);
            }
        }

        // Redraws the loadout preview and keeps the same slot highlighted after the swap.
        SlotButtonPressed(selectedLoadout);

        UpdateEquippedSkills();
        UpdateSkillsPanel();
    }

    public void SaveCurrentSkillsToLoadout() {
        // Stores the hero's current skills into the selected loadout slot, then redraws the
        // preview from the updated loadout.
        GM.heroMgr.selectedHero.GetSkillLoadout(selectedLoadout).AddSkillLoadoutToSlot(GM.heroMgr.selectedHero);
        SlotButtonPressed(selectedLoadout);
    }
    
    public void ShowLoadoutPanel() {
        CustomFunctions.ShowObject(loadoutPanel, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
        CustomFunctions.ShowObject(instructionText.gameObject, 0, false);
        // Opening the panel resets the mode; save and load stay hidden until a slot is picked in
        // SlotButtonPressed.
        loadoutMode = SkillLoudoutMode.none;

        // show only the buttons the player has unlocked
        int count = 1;
        int maxSlots = GM.skillMgr.numLoadoutSlots;
        foreach (Button b in loadoutSlotButtons) {
            // Buttons are counted from 1, so with 4 unlocked slots and 6 buttons only the first
            // four are shown.
            if (maxSlots >= count) {
                CustomFunctions.ShowObject(b.gameObject, 0, false);
            } else {
                CustomFunctions.HideObject(b.gameObject, 0, false);
            }
            count += 1;
        }

        CustomFunctions.HideObject(saveLoadoutButton.gameObject, 0, false);
        CustomFunctions.HideObject(loadLoadoutButton.gameObject, 0, false);
    }

    public void SlotButtonPressed(int whichSlot) {
        // Shows the chosen slot's five skills as icons with tooltips and reveals the save and load
        // buttons.
        CustomFunctions.ShowObject(skillLoadoutBox.gameObject, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
        selectedLoadout = whichSlot;

        // set the right slot button color to green
        int count = 1;
        foreach (Button b in loadoutSlotButtons) {
            // Only the pressed slot turns green; the others go gray. HideLoadoutPanel resets all
            // of them to white.
            if (whichSlot == count) {
                CustomFunctions.SetButtonColor(b, Color.green);
            } else {
                CustomFunctions.SetButtonColor(b, Color.gray);
            }
            count += 1;
        }
        SkillLoadout skillLoadout = GM.heroMgr.selectedHero.GetSkillLoadout(selectedLoadout);
        for (int i = 0; i < 5; i++) {
            Image sLImage = skillLoadoutEntry[i].GetComponentInChildren<Image>();
            // A positive id shows that skill's icon and the tooltip built from the hero's own copy
            // of it. Otherwise the empty slot sprite and an "Empty - No Skill" tooltip are shown.
            if (skillLoadout.skillID[i] > 0) {
                SkillData skill = new SkillData(skillLoadout.skillID[i]);
                Skill s = GM.heroMgr.selectedHero.GetSkill(skillLoadout.skillID[i], false);
                sLImage.sprite = skill.icon;
                // Tooltips are keyed by the Image object's name, and the indexer assignment adds
                // the entry or replaces one left by an earlier slot.
                GM.tooltipPopup.tooltips[sLImage.name] = s.GenerateTooltip(GM, GM.heroMgr.selectedHero);
            } else {
                sLImage.sprite = emptySlotImage;
                GM.tooltipPopup.tooltips[sLImage.name] = "Empty - No Skill";
            }
        }

        CustomFunctions.HideObject(instructionText.gameObject, 0, false);
        CustomFunctions.ShowObject(saveLoadoutButton.gameObject, 0, false);
        CustomFunctions.ShowObject(loadLoadoutButton.gameObject, 0, false);
    }

    /// <summary>
    /// Moves the skill from the equipped list back into the skills list, then redraws both panels
    /// and the equip button.
    /// </summary>
    public void UnequipSkill(Skill skill) {
        GM.heroMgr.selectedHero.skills.Add(skill);
        GM.heroMgr.selectedHero.equippedSkills.Remove(skill);

        UpdateEquippedSkills();
        UpdateSkillsPanel();

        UpdateEquipability();
    }

    public void UpdateEquipability() {
        // The button is enabled only while the equipped count is below the cap. Example: with 3
        // equipped and a cap of 3, it reads "Can't Equip" and is disabled.
        if (GM.heroMgr.selectedHero.equippedSkills.Count < maxEquippedSkills) {
            equipSkillButton.interactable = true;
            equipSkillBtnLabel.text = "Equip\nSkill";
        } else {
            equipSkillButton.interactable = false;
            equipSkillBtnLabel.text = "Can't\nEquip";
        }
    }

    /// <summary>
    /// Fills the equipped row in three passes. Example: 2 equipped, a cap of 4 and 6 slots give
    /// slots 0 and 1 filled, 2 and 3 shown empty, and 4 and 5 hidden. The slot array must be at
    /// least as long as the equipped count and the cap.
    /// </summary>
    public void UpdateEquippedSkills() {
        int skillCount = 0;
        foreach (Skill s in GM.heroMgr.selectedHero.equippedSkills) {
            equippedSkillSlots[skillCount].gameObject.SetActive(true);
            equippedSkillSlots[skillCount].AddSkill(s);
            skillCount += 1;
        }
        // If the hero has as many equipped skills as the cap or more, this pass adds no empty
        // slots.
        for (; skillCount < maxEquippedSkills; skillCount++) {
            equippedSkillSlots[skillCount].gameObject.SetActive(true);
            equippedSkillSlots[skillCount].EmptySlot();
        }
        for (; skillCount < equippedSkillSlots.Length; skillCount++) {
            equippedSkillSlots[skillCount].gameObject.SetActive(false);
        }
    }

    public void UpdateSkillsPanel() {
        // first determine max pages - equippable first
        DeterminePageCounts();

        // The pager only appears when there is more than one page. The label shows the index
        // counted from 0, so the first page reads "Page #0".
        if (maxEquippablePage <= 1) {
            equippablePageBox.gameObject.SetActive(false);
        } else {
            equippablePageBox.gameObject.SetActive(true);
            equippablePageText.text = "Page #" + currentEquippablePage;
        }
        if (maxUnequippablePage <= 1) {
            unequippablePageBox.gameObject.SetActive(false);
        } else {
            unequippablePageBox.gameObject.SetActive(true);
            unequippablePageText.text = "Page #" + currentUnequippablePage;
        }

        // equippable skills
        // start by finding out which skills to skip based on which page we're on
        int slotCount = 0;
        // Skills before the current page are counted but not shown. Example: page 1 with 8 slots
        // skips the first 8 skills above tier 1 and shows up to the next 8.
        int skipCount = currentEquippablePage * skillSlots.Length;
        int totalCount = 0;
        // then only allow the right skills to be added
        foreach (Skill s in GM.heroMgr.selectedHero.skills) {
            if (s.GetData().tier > 1) {
                if (totalCount >= skipCount && slotCount < skillSlots.Length) {
                    skillSlots[slotCount].AddSkill(s);
                    slotCount += 1;
                }
                // totalCount counts only skills above tier 1, so tier 1 skills do not shift the
                // page boundaries of this grid.
                totalCount += 1;
            }
        }

        // Slots past the last shown skill are cleared so a shorter last page doesn't keep skills
        // from the page before.
        for (int i = slotCount; i < skillSlots.Length; i++) {
            skillSlots[i].ClearSkill();
        }

        // unequippable skills
        slotCount = 0;
        skipCount = currentUnequippablePage * unequippableSkillSlots.Length;
        totalCount = 0;
        // then only allow the right skills to be added
        foreach (Skill s in GM.heroMgr.selectedHero.skills) {
            // Same paging as above, using only tier 1 skills and the tier 1 grid's slot count.
            if (s.GetData().tier == 1) {
                if (totalCount >= skipCount && slotCount < unequippableSkillSlots.Length) {
                    unequippableSkillSlots[slotCount].AddSkill(s);
                    slotCount += 1;
                }
                totalCount += 1;
            }
        }

        for (int i = slotCount; i < unequippableSkillSlots.Length; i++) {
            unequippableSkillSlots[i].ClearSkill();
        }
    }

    /// <summary>
    /// Splits the hero's skills by tier and turns each count into a page count by rounding up count
    /// ÷ slots per page.
    /// </summary>
    public void DeterminePageCounts() {
        int equippableNumber = 0;
        int unequippableNumber = 0;
        foreach (Skill s in GM.heroMgr.selectedHero.skills) {
            if (s.GetData().tier == 1) {
                unequippableNumber++;
            } else {
                equippableNumber++;
            }
        }
        // The float cast avoids integer division. Example: 17 skills in 8 slots give ceil(2.125) =
        // 3 pages, and no skills give 0 pages.
        maxEquippablePage = System.Convert.ToInt32(Math.Ceiling((float)equippableNumber / skillSlots.Length));
        maxUnequippablePage = System.Convert.ToInt32(Math.Ceiling((float)unequippableNumber / unequippableSkillSlots.Length));
    }
}
