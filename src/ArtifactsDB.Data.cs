public partial class ArtifactsDB
{

    /// <summary>
    /// The artifacts of GetArtifactIdList: name and the global bonus each one raises. Most raise
    /// it as a multiplier; those shown with a prefix (a "+N" stat) add to it flat.
    /// </summary>
    public static ArtifactData GetArtifactData(int id)
    {
        // An id with no case still gets a record, never null and never an exception: its name is
        // null, its bonusType none and its display xMultiplier, so callers can tell an unknown id
        // by the null name or the none bonus.
        ArtifactData data = new ArtifactData { upgDisplayType = UpgradeDisplayType.xMultiplier, bonusType = GlobalModTypes.none };
        // The cases are out of numeric order, e.g. 101 after 105 and 122 after 193; order has no
        // effect because each case matches by value and ends in break, so nothing falls through.
        switch (id)
        {
            // Each case sets only name and bonusType unless it says otherwise; icon is never
            // assigned by this method, so it stays null in every record returned.
            case 80:
                data.name = "White Grenade";
                data.bonusType = GlobalModTypes.damageAOE;
                break;
            case 90:
                data.name = "Novuscule";
                data.bonusType = GlobalModTypes.xpHero;
                break;
            case 94:
                data.name = "Brawler's Gauntlet";
                data.bonusType = GlobalModTypes.damagePhysical;
                break;
            case 100:
                data.name = "Fast Forward";
                data.bonusType = GlobalModTypes.adventureSpeed;
                break;
            case 103:
                data.name = "Swift Shuriken";
                data.bonusType = GlobalModTypes.speedAttackRecovery;
                break;
            case 105:
                data.name = "Stowaway Sword";
                data.bonusType = GlobalModTypes.damageRegular;
                break;
            case 101:
                data.name = "Sky Arrow";
                data.bonusType = GlobalModTypes.chanceCrit;
                break;
            // bonusType damageBoss is shared with case 182, so these two ids differ only by name,
            // and anything that groups artifacts by bonusType treats them alike.
            case 102:
                data.name = "Huntsman's Crossbow";
                data.bonusType = GlobalModTypes.damageBoss;
                break;
            case 110:
                data.name = "Arc Rifle";
                data.bonusType = GlobalModTypes.damageMagical;
                break;
            case 112:
                data.name = "Accelerator Shotgun";
                data.bonusType = GlobalModTypes.damageSplash;
                break;
            case 115:
                data.name = "Vapor Cannon";
                data.bonusType = GlobalModTypes.chanceSplash;
                break;
            case 116:
                data.name = "Killer Katana";
                data.bonusType = GlobalModTypes.damageCrit;
                break;
            // chanceDodge is shared with case 551; as with 102 and 182, the two ids give the same
            // bonusType and can be told apart only by name or id.
            case 119:
                data.name = "Flying Dagger";
                data.bonusType = GlobalModTypes.chanceDodge;
                break;
            case 120:
                data.name = "Ice Dart";
                data.bonusType = GlobalModTypes.inflictFrozen;
                break;
            case 134:
                data.name = "Infinity Razor";
                data.bonusType = GlobalModTypes.piercePercent;
                break;
            case 135:
                data.name = "Protean Chakram";
                data.bonusType = GlobalModTypes.damageSkill;
                break;
            case 136:
                data.name = "Hermes Pinwheel";
                data.bonusType = GlobalModTypes.speedSkill;
                break;
            case 121:
                data.name = "Everlasting Longbow";
                data.bonusType = GlobalModTypes.skillCooldown;
                break;
            case 126:
                data.name = "Locket";
                data.bonusType = GlobalModTypes.maxHP;
                break;
            case 141:
                data.name = "Ankh";
                data.bonusType = GlobalModTypes.speedRez;
                break;
            case 150:
                data.name = "Dark Fairy";
                data.bonusType = GlobalModTypes.damagePsionic;
                break;
            case 151:
                data.name = "Rainbow Bomb";
                data.bonusType = GlobalModTypes.inflictStatusChance;
                break;
            case 155:
                data.name = "Verisilk Gloves";
                data.bonusType = GlobalModTypes.itemEffectiveness;
                break;
            case 190:
                data.name = "Celeris Boots";
                data.bonusType = GlobalModTypes.itemUseSpeed;
                break;
            // This is one of three cases, with 550 and 600, that overwrite the xMultiplier default
            // with prefix; every other id keeps the multiplier display from the start of the
            // method.
            case 191:
                data.name = "Titan Gauntlet";
                data.bonusType = GlobalModTypes.strength;
                data.upgDisplayType = UpgradeDisplayType.prefix;
                break;
            case 192:
                data.name = "Diamond Crown";
                data.bonusType = GlobalModTypes.allGems;
                break;
            case 193:
                data.name = "Amulet of Restraint";
                data.bonusType = GlobalModTypes.resistAllStatus;
                break;
            case 122:
                data.name = "Ruby Sword";
                data.bonusType = GlobalModTypes.damageAll;
                break;
            case 160:
                data.name = "Shock Emitter";
                data.bonusType = GlobalModTypes.inflictDazed;
                break;
            case 161:
                data.name = "Vexillary";
                data.bonusType = GlobalModTypes.roamerBoost;
                break;
            case 162:
                data.name = "Silver Pendant";
                data.bonusType = GlobalModTypes.defendMagical;
                break;
            case 200:
                data.name = "Golden Dagger";
                data.bonusType = GlobalModTypes.allMullets;
                break;
            case 209:
                data.name = "Halo";
                data.bonusType = GlobalModTypes.speedHealing;
                break;
            case 211:
                data.name = "Gilded Crossbow";
                data.bonusType = GlobalModTypes.combatMullets;
                break;
            case 168:
                data.name = "Spellthief Blade";
                data.bonusType = GlobalModTypes.defendSkill;
                break;
            case 210:
                data.name = "Rubber Sword";
                data.bonusType = GlobalModTypes.chanceCanx;
                break;
            case 123:
                data.name = "Blazing Greataxe";
                data.bonusType = GlobalModTypes.inflictBurn;
                break;
            case 172:
                data.name = "Silver Pocketwatch";
                data.bonusType = GlobalModTypes.xpSkill;
                break;
            case 500:
                data.name = "Hitcherang";
                data.bonusType = GlobalModTypes.chanceBattleBoost;
                break;
            case 124:
                data.name = "High-Frequency Foil";
                data.bonusType = GlobalModTypes.chanceFullPierce;
                break;
            case 181:
                data.name = "Twin Rifle";
                data.bonusType = GlobalModTypes.targetingQuality;
                break;
            case 182:
                data.name = "Godsbane Blade";
                data.bonusType = GlobalModTypes.damageBoss;
                break;
            case 300:
                data.name = "Ghost Skull";
                data.bonusType = GlobalModTypes.xpClass;
                break;
            case 501:
                data.name = "Chaosbringer";
                data.bonusType = GlobalModTypes.inflictConfused;
                break;
            case 220:
                data.name = "Vouchsafe";
                data.bonusType = GlobalModTypes.defendAll;
                break;
            // The second prefix case; apart from the display type, its record is built the same
            // way as any multiplier artifact.
            case 550:
                data.name = "Metamask";
                data.bonusType = GlobalModTypes.aptitude;
                data.upgDisplayType = UpgradeDisplayType.prefix;
                break;
            case 551:
                data.name = "Shadow Wraps";
                data.bonusType = GlobalModTypes.chanceDodge;
                break;
            case 650:
                data.name = "Page Turner";
                data.bonusType = GlobalModTypes.studySpeed;
                break;
            // The third and last prefix case; no other case changes upgDisplayType.
            case 600:
                data.name = "Guiding Star";
                data.bonusType = GlobalModTypes.luck;
                data.upgDisplayType = UpgradeDisplayType.prefix;
                break;
            case 250:
                data.name = "Randomizer";
                data.bonusType = GlobalModTypes.chanceCombatSurprise;
                break;
            // The highest id handled; ids between the listed ones, e.g. 95 or 999, return the
            // default record.
            case 1000:
                data.name = "Skull";
                data.bonusType = GlobalModTypes.mathFragments;
                break;
        }
        // A new object is built on every call, so changing a field on the returned record does not
        // affect later calls with the same id.
        return data;
    }
}
