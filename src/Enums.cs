// The game's enums, with the members that the files use.

public enum SkillAlignment
{
    /// <summary>
    /// Members take the ints 0, 1, 2 in declared order, as in every enum here, so reordering or
    /// inserting a member changes the stored numbers of all the members after it.
    /// </summary>
    aligned, neutral, opposed
}

/// <summary>
/// Given the ordering the comment below relies on, (int)Rarity.epic is 3 and legendary is 4, so a
/// new rarity has to go in its rank's place.
/// </summary>
public enum Rarity
{
    // lowest to highest: the rarity mods in CustomFunctions grow with (int)rarity
    common, uncommon, rare, epic, legendary
}

public enum WeaponType
{
    /// <summary>
    /// This is the only member, so every WeaponType value, whether set or defaulted, is none.
    /// </summary>
    none
}

public enum UnlockType
{
    // members added where a part needs them
}

/// <summary>
/// ResourceType lists equipmentSlot, materialSlot, usableSlot in that order, unlike this enum's
/// equipment, usable, material, so the two cannot be matched by offset.
/// </summary>
public enum ItemType
{
    // the three inventory kinds (ResourceType equipmentSlot, usableSlot, materialSlot)
    equipment, usable, material
}

public enum EquipSlot
{
    /// <summary>
    /// A field of this type left unset reads as weapon, the member at 0.
    /// </summary>
    weapon, head, body, hands, feet, accessory
}

/// <summary>
/// Unlike in ResourceType, none here is not the first member. An unset GlobalModTypes reads as
/// compFoundrySpeed, so a check for none misses fields that were never assigned.
/// </summary>
public enum GlobalModTypes
{
    /// <summary>
    /// The resource bonus groups are not all contiguous: mullets5 sits near the end, far from
    /// mullets to mullets4 and allMullets, so no group can be treated as a numeric range.
    /// </summary>
    compFoundrySpeed, compComponentCost, compComponentPower, buildingSpace, workerGainTime, workerMax, blacksmithBoost, artChargeAll, expedSuccess, researchPoolCap, blessingPower, diveSpeed, studySpeed, gardenHarvestAmount, relicCharge, dojoTrainSpeed, damageRegular, defendRegular, damageSkill, defendSkill, compHeatThreshold, compGlobalHeatCool, compGlobalCompute, compGlobalHeatGen, compGlobalPowerGen, compGlobalPowerUse, compGlobalRam, compGlobalStorage, compUpgradeCost, diveBoost, diveSpecialRewards, blacksmithAllCosts, allBlacksmithResources, salvageTierBoost, craftingSpeed, craftRarity, blacksmithUpgPoints, fusionQuality, artChargeRed, artChargeBlue, artChargeGreen, artChargeYellow, artChargePurple, artChargeOrange, artChargeWhite, artChargeBlack, artifactUpgCost, artSlotChargeSpeed, artifactPower, unlock, expedSpeed, expedCost, expedMaxDistance, expedRewards, expedUpgPoints, researchFundingCap, researchFundingEff, researchSpeed, researchEfficiency, researchPower, buildSpeed, workerEffectiveness, buildEfficiency, resourceCap, foremanLearnSpeed, maxInterventionPoints, interventionExecutionSpeed, interventionPointRegen, numDivers, diveTimeIncreasePerCompetion, diveTimeFloor, adventureSpeed, secretMapTravelSpeed, secretMapDiscoveryChance, secretMapEnemyNerf, dungeonEventSuccess, dungeonTicketChance, startingDungeonTickets, infPortalFewerEnemies, infPortalEntryCost, infPortalEnemyGrowth, talentPoints, xpHero, xpSkill, xpClass, xpActivity, xpFeature, xpFaction, damageCrit, damageSplash, damageBoss, damagePhysical, damageMagical, damagePsionic, defendCrit, chanceDeflect, defendPhysical, defendMagical, defendPsionic, nodelock, resistPoison, resistBleed, resistBlind, resistSleep, resistBurn, resistBerzerk, resistFrozen, resistConfused, resistFear, resistDazed, resistInept, resistJinxed, resistSeal, resistSlow, resistStoned, resistStupidified, diveNormalRewards, mathFragments, apothCreditBonus, ooze, ooze2, ooze3, ooze4, ooze5, ooze6, allOoze, wood, wood2, wood3, wood4, wood5, wood6, allWood, mullets, mullets2, mullets3, mullets4, allMullets, ore, ore2, ore3, ore4, ore5, ore6, allOre, gems, gems2, gems3, gems4, gems5, gems6, allGems, runestones, runestones2, runestones3, runestones4, runestones5, runestones6, allRunestones, prints, prints2, prints3, prints4, prints5, prints6, allPrints, turds, turds2, turds3, turds4, turds5, turds6, allTurds, heroHireCost, none, damageAOE, defendAOE, chanceDodge, itemEffectiveness, itemDuration, roamerBoost, freeRerollChance, rerollQuality, discoveryProgress, equipmentSlot, enhanceCost, enhanceQuality, craftCost, fusionSpeed, fusionCost, fusionRarity, heroRarity, concurrentBuildMult, relicTriggerTime, relicActivateCooldown, relicDrawbackReduce, relicProduction, relicEquipCooldown, heroRelicActyBoost, relicPower, alchAllCost, alchTransmogrifyCost, alchTransmogrifySpeed, alchTransmuteCost, alchTransmuteSpeed, alchMaxVatCapacity, apothBrewCost, apothBrewSpeed, apothDistillEff, apothDistillSpeed, apothStockQty, apothPurchDiscount, apothStorageCost, apothStorgeSpace, apothUpgradePoints, bazaarPurchQuality, bazaarPurchQuantity, bazaarPurchSelection, bazaarTradeResetSpeed, blessingCost, blessingDuration, diveUpgPoints, dropChanceAll, dungeonCooldown, gardenEngineeringSpeed, gardenPrepTime, gardenReplantTime, gardenSoilSturdiness, itemDupeChance, platMulletChance, prestigePoints, questExtraRewardsChance, questFlushRegenSpeed, questNewGenChance, questRarity, questRequirements, relicUpgPoints, researchReservesCap, studyEffect, trialDifficulty, dojoActivitySpeed, factionBoost, gardenGrowthCycleTime, spawnPoison, spawnBurn, spawnSlow, spawnDazed, spawnFear, spawnFrozen, spawnJinxed, spawnSeal, damageAll, defendAll, spawnInept, resistAllStatus, spawnSleep, allAirshipResources, allDungeonResources, allGardenResources, mullets5, rezDecrementSpeed, rezCountDecrease, strength, toughness, intelligence, spirit, agility, luck, aptitude, mulletude, perception, maxHP, xpAirship, inflictStatusChance, inflictBerzerk, inflictBleed, inflictBlind, inflictBurn, inflictJinxed, inflictPoison, inflictSeal, inflictSleep, inflictSlow, inflictStoned, inflictConfused, inflictDazed, inflictFear, inflictFrozen, inflictStupidified, resistUnbalanced, chanceCrit, chanceSplash, chanceCritRedux, chanceDodgeRedux, chanceDeflectRedux, chanceCanxRedux, chanceCanx, defendSplash, defendBoss, speedAttackRecovery, speedSkill, skillCooldown, skillRecovery, heroItemCooldown, itemUseSpeed, itemRecoveryTime, speedHealing, speedRez, rezCountChanceIgnore, rezWithBuffChance, rezHalfTimerChance, chanceBattleBoost, chanceCombatSurprise, chanceCombatAmbush, targetingQuality, dungeonEventFailRedux, heroAdvSpeedActyBoost, heroTavernActyBoost, heroSmithActyBoost, heroAlchemyActyBoost, heroApothActyBoost, heroOozeCollectActyBoost, heroBuildActyBoost, heroArtifactActyBoost, heroExpedActyBoost, chanceFullPierce, piercePercent, heroGatherActyBoost, heroResearchActyBoost, heroBlessingActyBoost, heroGardenActyBoost, heroDojoActyBoost, heroComputeActyBoost, combatMullets, combatOoze, combatRewards, inflictInept
}

/// <summary>
/// Names shared with GlobalModTypes do not share ints. ResourceType.ooze is 7, while
/// (GlobalModTypes)7 is artChargeAll, so converting between the two has to go by name, not by
/// casting the number.
/// </summary>
public enum ResourceType
{
    /// <summary>
    /// none is 0, so an unset value reads as none. mullets6, chip9 and chip10 come after later
    /// members, so their groups are not unbroken runs either.
    /// </summary>
    none, mullets, mullets2, mullets3, mullets4, mullets5, mathFragments, ooze, ooze2, ooze3, ooze4, ooze5, ooze6, wood, wood2, wood3, wood4, wood5, wood6, ore, ore2, ore3, ore4, ore5, ore6, gems, gems2, gems3, gems4, gems5, gems6, runestones, runestones2, runestones3, runestones4, runestones5, runestones6, prints, prints2, prints3, prints4, prints5, prints6, turds, turds2, turds3, turds4, turds5, turds6, mullets6, marketCredits, particles, QuestCrest, airship1, airship2, airship3, airship4, airship5, airship6, salvage1, salvage2, salvage3, salvage4, salvage5, salvage6, salvage7, salvage8, salvage9, salvage10, salvage11, salvage12, salvage13, salvage14, salvage15, diving1, diving2, diving3, diving4, diving5, diving6, diving7, diving8, diving9, diving10, garden1, garden2, garden3, garden4, garden5, garden6, garden7, garden8, garden9, garden10, garden11, garden12, garden13, garden14, garden15, garden16, garden17, garden18, garden19, garden20, garden21, garden22, garden23, garden24, garden25, garden26, garden27, garden28, garden29, garden30, compute, chip1, chip2, chip3, chip4, chip5, chip6, chip7, chip8, equipmentSlot, materialSlot, usableSlot, chip9, chip10
}

public enum Feature
{
    /// <summary>
    /// none is 26 and marketplace is 27, after it, so an unset Feature reads as banker, not none.
    /// </summary>
    banker, computing, relics, dojo, artifacts, blacksmith, fortress, research, blessings, dungeonDiving, library, garden, factions, achievements, particles, talents, infinityPortals, mulleteria, quests, tavern, alchemy, armory, bazaar, apothecary, expedition, adventure, none, marketplace
}

public enum ModType
{
    /// <summary>
    /// mult is 0 and flat is 1, so an unset ModType reads as mult.
    /// </summary>
    mult, flat
}

public enum ComponentType
{
    /// <summary>
    /// none is last, at 6, so an unset ComponentType reads as powerSource.
    /// </summary>
    powerSource, heat, production, ram, storage, utility, none
}

public enum ArrowDirection
{
    /// <summary>
    /// The eight directions take 0 to 7, and none is 8.
    /// </summary>
    up, down, left, right, upLeft, upRight, downLeft, downRight, none
}

public enum MapType
{
    /// <summary>
    /// An unset MapType reads as infinity.
    /// </summary>
    infinity, trial, overworld, dungeon, secret, tunnel
}

public enum IncreaseType
{
    additive, multiplicative, exponential
}

public enum MapTerrainType
{
    grass, cave, dirt, slime, trial, desert, city, snow, building, mountains, swamp, forest, lakes, chess, lava
}

public enum CombatEffectType
{
    /// <summary>
    /// SkillData.DealsDamage treats damage, bomb and drain as harmful. Every other member, heal and
    /// the summons included, does not count as damage there.
    /// </summary>
    bomb, buff, cleanseNegStatus, cleansePosStatus, damage, drain, syphonRez, delay, flee, heal, inflictStatus, instakill, itemCooldown, itemUseFree, resurrect, rezCount, rezTimer, skillCooldown, summonAnimal, summonBanner, summonLauncher, summonMedical, summonTurret, syphonCooldown, summonTotem
}

public enum MapModifier
{
    /// <summary>
    /// There are sixteen modifiers, numbered 0 to 15, and an unset value reads as strongerEnemies.
    /// </summary>
    strongerEnemies, lowerHpRegen, fewerRoamers, slowerSkillCooldown, noItems, moreBosses, only4heroes, fewerEvents, noSkills, slowerRegAttackRecovery, slowerSkillExecution, slowerSkillRecovery, only3heroes, strongerBosses, noBlock, lowerDamage
}

public enum SettingType
{
    leanTween, mulleteriaConfBox
}

public enum AudioTrack
{
    mainMenu, overview, heroes, inventory, fortress, marketplace, blacksmith, artifacts, expedition, research, blessings, dungeonDiving, library, garden, computing, dojo, relics, mapSelection, overworld, dungeon, secret, tunnel, infinity, trial, tavern, portals, faction, beastiary, resupply, boss, wipeout
}

public enum StatusEffects
{
    /// <summary>
    /// randomNegative and none close the list at 17 and 18, and an unset value reads as burn. Taunt
    /// inflicts berzerk and Night Terror inflicts fear.
    /// </summary>
    burn, sleep, unbalanced, berzerk, bleed, blind, confused, dazed, fear, frozen, inept, jinxed, poison, seal, slow, stoned, stupidified, randomNegative, none
}

public enum CombatantType
{
    /// <summary>
    /// None is last, at 2, so an unset CombatantType reads as Hero.
    /// </summary>
    Hero, Enemy, None
}

public enum CombatStatus
{
    /// <summary>
    /// An unset CombatStatus reads as dead, its first member, so a combatant whose status was never
    /// assigned counts as dead.
    /// </summary>
    dead, defending, waiting, fled, idle
}

public enum Stats
{
    /// <summary>
    /// An unset Stats value reads as damageMulti, which Shield Bash and Undead Bane use as their
    /// effective stat.
    /// </summary>
    damageMulti, dmgAirMulti, luck, maxHP, aptitude, perception, mulletude, strength, toughness, intelligence, spirit, agility
}

public enum ResourceSuperType
{
    airship, dungeonDiver, salvage, plant, basic, rare, premium, particle, chip
}

public enum EffectSource
{
    skill, item, roamer
}

public enum MetricType
{
    itemDamage, kills, buffsGiven, statusEffectsGiven, diveCompletions, completions, runTime, completionLevels, damageDealt
}

public enum EnemyType
{
    /// <summary>
    /// EnemyDB assigns every member except minion, and it sets the type in each listed case, so no
    /// result of it holds miniboss unless its case sets miniboss.
    /// </summary>
    miniboss, boss, minion, rare, basic
}

public enum DamageSource
{
    regular, skill, item, roamer
}

public enum EventType
{
    boss, miniboss, enemies
}

public enum Unlocks
{
    factions, queuedBuilds
}

public enum SkillType
{
    /// <summary>
    /// Every skill in SkillData is one of these two, and an unset value reads as technique.
    /// </summary>
    technique, spell
}

public enum RelicChargeMode
{
    buffsGiven, statusGiven
}

public enum HeroPassiveType
{
    effectiveSkills, moreItemEffect, none
}

public enum EnemyFamily
{
    /// <summary>
    /// EnemyDB never sets EnemyData.family, so every enemy it returns has Undead, the first member.
    /// </summary>
    Undead, Mech
}

public enum TargetType
{
    /// <summary>
    /// SkillData targets enemy for attacks and status effects and ally for healing and summons.
    /// deadAlly and deadEnemy are not used there.
    /// </summary>
    ally, enemy, deadAlly, deadEnemy
}

public enum SkillLoudoutMode
{
    none
}

public enum QuestType
{
    overworldCompletions
}

public enum PrestigeUpgradeType
{
    damageAOE
}

public enum ItemUseScope
{
    // battle: the effect goes to its targets in the battle; party: to the whole party
    battle, party
}

public enum Element
{
    /// <summary>
    /// SkillData's constructor never sets element, so every skill it builds has none.
    /// </summary>
    none
}

public enum DamageType
{
    /// <summary>
    /// This is set per skill in SkillData, where techniques are physical and spells are magical,
    /// and no skill is psionic.
    /// </summary>
    physical, magical, psionic
}

public enum BookType
{
    hero, account
}

public enum Activities
{
    computing
}
