/*
 * Keeps one resource's type and current amount, along with lifetime bookkeeping: the total ever
 * gained, the highest amount reached and the total discarded over the cap. Gain adds under a cap
 * read from GameManager and moves any overflow into the discarded counter. Spend takes away and
 * stops at zero, except for marketCredits, which can go negative. IncreaseTier moves the type up
 * in place, so DisplayName, GetSuperType and ConvertToGlobalModType then report the new tier.
 * GainPercentage and the starting-amount constructor skip the lifetime counter, and
 * GetGainedAllTime brings it up to date on read.
 */
using UnityEngine;

[System.Serializable]
public class Resource
{
    /// <summary>
    /// Every mapping method switches on this field. IncreaseTier overwrites it, so the same object
    /// can move through several tiers over its life.
    /// </summary>
    public ResourceType type;
    /// <summary>
    /// Gain keeps this at or below the cap unless ignoreCap is passed, and Spend floors it at zero
    /// for every type except marketCredits. GainPercentage and the two-parameter constructor set it
    /// with no cap check.
    /// </summary>
    public double amount;
    /// <summary>
    /// Lifetime total, kept and discarded gains alike. GetGainedAllTime may raise it on read.
    /// </summary>
    public double gainedAllTime;
    /// <summary>
    /// Highest amount ever reached through Gain.
    /// </summary>
    [SerializeField] private double highWaterMark;
    /// <summary>
    /// Grows through Gain's overflow and through Discard. No shown method lowers it. GetDiscarded
    /// reads it, and GetGainedAllTime counts it as part of the lifetime total.
    /// </summary>
    [SerializeField] private double discarded;
    
    /// <summary>
    /// Leaves every field at its default: the enum's default value and zero for each double. A call
    /// with no arguments binds here rather than to the constructor with defaulted parameters,
    /// because C# prefers the overload that needs no omitted optional arguments.
    /// </summary>
    public Resource(){

    }

    /// <summary>
    /// A call with exactly one argument lands here and not on the two-parameter constructor, for
    /// the same overload rule. The explicit zeros match the defaults, and highWaterMark and
    /// discarded also stay at zero.
    /// </summary>
    public Resource(ResourceType type){
        this.type = type;
        amount = 0;
        gainedAllTime = 0;
    }

    /// <summary>
    /// Only reached when both arguments are given. The starting amount goes into amount but not
    /// into gainedAllTime or highWaterMark. For example, new Resource(ResourceType.ore, 50) holds
    /// 50 with both counters at 0, so GetGainedAllTime later reports 50 and GetHighWaterMark
    /// reports 0 until a Gain pushes past it.
    /// </summary>
    public Resource(ResourceType type = ResourceType.compute, double firstCost = 0){
        this.type = type;
        this.amount = firstCost;
    }

    /// <summary>
    /// Gives the global modifier key that applies to this resource. The super type is checked
    /// first, so each airship, dungeonDiver, salvage and garden tier maps to one shared key for its
    /// whole group and never to a per-tier key. Every other type drops into the per-type switch
    /// below.
    /// </summary>
    public GlobalModTypes ConvertToGlobalModType(){
        // Relies on GetSuperType, so changing a type's group there also changes which branch is
        // used here.
        ResourceSuperType superType = GetSuperType();
        switch(superType){
            case ResourceSuperType.airship:
                return GlobalModTypes.allAirshipResources;
            case ResourceSuperType.dungeonDiver:
                return GlobalModTypes.allDungeonResources;
            case ResourceSuperType.salvage:
                return GlobalModTypes.allBlacksmithResources;
            case ResourceSuperType.plant:
                return GlobalModTypes.allGardenResources;
            default:
            // Reached for the basic, rare, premium, particle and chip super types, plus any super
            // type the outer switch does not list.
            switch(type){
                // mullets through mullets5 each have their own key. mullets6, which GetSuperType
                // marks premium, is not listed, so it falls to none.
                case ResourceType.mullets:
                    return GlobalModTypes.mullets;
                case ResourceType.mullets2:
                    return GlobalModTypes.mullets2;
                case ResourceType.mullets3:
                    return GlobalModTypes.mullets3;
                case ResourceType.mullets4:
                    return GlobalModTypes.mullets4;
                case ResourceType.mullets5:
                    return GlobalModTypes.mullets5;
                case ResourceType.mathFragments:
                    return GlobalModTypes.mathFragments;

                case ResourceType.ooze:
                    return GlobalModTypes.ooze;
                case ResourceType.ooze2:
                    return GlobalModTypes.ooze2;
                case ResourceType.ooze3:
                    return GlobalModTypes.ooze3;
                case ResourceType.ooze4:
                    return GlobalModTypes.ooze4;
                case ResourceType.ooze5:
                    return GlobalModTypes.ooze5;
                case ResourceType.ooze6:
                    return GlobalModTypes.ooze6;

                case ResourceType.wood:
                    return GlobalModTypes.wood;
                case ResourceType.wood2:
                    return GlobalModTypes.wood2;
                case ResourceType.wood3:
                    return GlobalModTypes.wood3;
                case ResourceType.wood4:
                    return GlobalModTypes.wood4;
                case ResourceType.wood5:
                    return GlobalModTypes.wood5;
                case ResourceType.wood6:
                    return GlobalModTypes.wood6;

                case ResourceType.ore:
                    return GlobalModTypes.ore;
                case ResourceType.ore2:
                    return GlobalModTypes.ore2;
                case ResourceType.ore3:
                    return GlobalModTypes.ore3;
                case ResourceType.ore4:
                    return GlobalModTypes.ore4;
                case ResourceType.ore5:
                    return GlobalModTypes.ore5;
                case ResourceType.ore6:
                    return GlobalModTypes.ore6;

                case ResourceType.gems:
                    return GlobalModTypes.gems;
                case ResourceType.gems2:
                    return GlobalModTypes.gems2;
                case ResourceType.gems3:
                    return GlobalModTypes.gems3;
                case ResourceType.gems4:
                    return GlobalModTypes.gems4;
                case ResourceType.gems5:
                    return GlobalModTypes.gems5;
                case ResourceType.gems6:
                    return GlobalModTypes.gems6;

                case ResourceType.runestones:
                    return GlobalModTypes.runestones;
                case ResourceType.runestones2:
                    return GlobalModTypes.runestones2;
                case ResourceType.runestones3:
                    return GlobalModTypes.runestones3;
                case ResourceType.runestones4:
                    return GlobalModTypes.runestones4;
                case ResourceType.runestones5:
                    return GlobalModTypes.runestones5;
                case ResourceType.runestones6:
                    return GlobalModTypes.runestones6;

                case ResourceType.prints:
                    return GlobalModTypes.prints;
                case ResourceType.prints2:
                    return GlobalModTypes.prints2;
                case ResourceType.prints3:
                    return GlobalModTypes.prints3;
                case ResourceType.prints4:
                    return GlobalModTypes.prints4;
                case ResourceType.prints5:
                    return GlobalModTypes.prints5;
                case ResourceType.prints6:
                    return GlobalModTypes.prints6;

                case ResourceType.turds:
                    return GlobalModTypes.turds;
                case ResourceType.turds2:
                    return GlobalModTypes.turds2;
                case ResourceType.turds3:
                    return GlobalModTypes.turds3;
                case ResourceType.turds4:
                    return GlobalModTypes.turds4;
                case ResourceType.turds5:
                    return GlobalModTypes.turds5;
                case ResourceType.turds6:
                    return GlobalModTypes.turds6;

                // Catches mullets6, marketCredits, particles, QuestCrest, compute and every chip
                // type, as well as any type not named above. For these, none is returned instead
                // of a modifier key.
                default:
                    return GlobalModTypes.none;
            }
        }
    }

    /// <summary>
    /// Adds to the discarded counter only, leaving amount and gainedAllTime unchanged.
    /// GetGainedAllTime compares its total against amount plus discarded, so a Discard can still
    /// raise the lifetime total reported on the next read. For example, with amount 100, discarded
    /// 0 and gainedAllTime 100, Discard(20) makes the next read 120.
    /// </summary>
    public void Discard(double discardAmt){
        discarded += discardAmt;
    }

    /// <summary>
    /// Turns the current type into the text shown to players. Because it reads the live type field,
    /// the name follows the type after IncreaseTier.
    /// </summary>
    public string DisplayName(){
        // Each tiered family here runs over the same range as in GetSuperType and IncreaseTier,
        // except the chips, which stop at chip8.
        switch(type){
            case ResourceType.mullets:
                return "Golden Mullets";
            case ResourceType.mullets2:
                return "Ginger Mullets";
            case ResourceType.mullets3:
                return "Ghost Mullets";
            case ResourceType.mullets4:
                return "Anime Mullets";
            case ResourceType.mullets5:
                return "Platinum Mullets";
            case ResourceType.mullets6:
                return "Dragon Mullets";

            case ResourceType.ooze:
                return "Ooze";
            case ResourceType.ooze2:
                return "Amoebic Ooze";
            case ResourceType.ooze3:
                return "Phlegm Ingot";
            case ResourceType.ooze4:
                return "Viscous Bile";
            case ResourceType.ooze5:
                return "Gelatinous Cube";
            case ResourceType.ooze6:
                return "Vile Ooze";

            case ResourceType.wood:
                return "Oak Logs";
            case ResourceType.wood2:
                return "Marrow Logs";
            case ResourceType.wood3:
                return "Leprilogs";
            case ResourceType.wood4:
                return "Frozen Logs";
            case ResourceType.wood5:
                return "Nether Logs";
            case ResourceType.wood6:
                return "Possessed Logs";

            case ResourceType.ore:
                return "Iron Ore";
            case ResourceType.ore2:
                return "Musgravite Ore";
            case ResourceType.ore3:
                return "Malachite Ore";
            case ResourceType.ore4:
                return "Azurite Ore";
            case ResourceType.ore5:
                return "Cinnabar Ore";
            case ResourceType.ore6:
                return "Brimstone Ore";

            case ResourceType.gems:
                return "Aqua Gems";
            case ResourceType.gems2:
                return "Lucent Jewels";
            case ResourceType.gems3:
                return "Auroralcite";
            case ResourceType.gems4:
                return "Sun Shards";
            case ResourceType.gems5:
                return "Dark Crystals";
            case ResourceType.gems6:
                return "Soulstones";

            case ResourceType.runestones:
                return "Ordinary Runestones";
            case ResourceType.runestones2:
                return "Mystic Runestones";
            case ResourceType.runestones3:
                return "Occult Runestones";
            case ResourceType.runestones4:
                return "Arcane Runestones";
            case ResourceType.runestones5:
                return "Hex Runestones";
            case ResourceType.runestones6:
                return "Crystal Runestones";

            case ResourceType.prints:
                return "Blueprints";
            case ResourceType.prints2:
                return "Map Prints";
            case ResourceType.prints3:
                return "Letter Prints";
            case ResourceType.prints4:
                return "Chart Prints";
            case ResourceType.prints5:
                return "Illuminati Prints";
            case ResourceType.prints6:
                return "Redprints";

            case ResourceType.turds:
                return "Turds";
            case ResourceType.turds2:
                return "Bubblegum Turds";
            case ResourceType.turds3:
                return "Alien Turds";
            case ResourceType.turds4:
                return "Turdcicles";
            case ResourceType.turds5:
                return "Flaming Turds";
            case ResourceType.turds6:
                return "Cubic Turdconia";

            // These four types have no tiers. IncreaseTier returns false for each of them.
            case ResourceType.mathFragments:
                return "Math Fragments";
            case ResourceType.marketCredits:
                return "Market Credits";
            case ResourceType.particles:
                return "Awesome Particles";
            case ResourceType.QuestCrest:
                return "Quest Crests";
            
            // The six airship names match the six airship cases that GetSuperType groups under
            // airship.
            case ResourceType.airship1:
                return "Sprockets";
            case ResourceType.airship2:
                return "Sproings";
            case ResourceType.airship3:
                return "Canvas";
            case ResourceType.airship4:
                return "Floatstones";
            case ResourceType.airship5:
                return "Focusing Lens";
            case ResourceType.airship6:
                return "Power Spheres";

            // Salvage runs from 1 to 15, the same range that IncreaseTier climbs through before
            // returning false at salvage15.
            case ResourceType.salvage1:
                return "Kraptonite";
            case ResourceType.salvage2:
                return "Amethysts";
            case ResourceType.salvage3:
                return "Aqua Slabs";
            case ResourceType.salvage4:
                return "Living Jade";
            case ResourceType.salvage5:
                return "Topaz Ore";
            case ResourceType.salvage6:
                return "Siliceous Schist";
            case ResourceType.salvage7:
                return "Orange Sapphire";
            case ResourceType.salvage8:
                return "Lazulite";
            case ResourceType.salvage9:
                return "Fire Diamonds";
            case ResourceType.salvage10:
                return "Fractured Moonstone";
            case ResourceType.salvage11:
                return "Hellstone";
            case ResourceType.salvage12:
                return "Unicorn Tear";
            case ResourceType.salvage13:
                return "Lifestone";
            case ResourceType.salvage14:
                return "Voidstone";
            case ResourceType.salvage15:
                return "Unvibemantium";

            // Diving runs from 1 to 10. IncreaseTier stops at diving10.
            case ResourceType.diving1:
                return "Berries";
            case ResourceType.diving2:
                return "Yarn";
            case ResourceType.diving3:
                return "Salt";
            case ResourceType.diving4:
                return "Brooms";
            case ResourceType.diving5:
                return "Lead";
            case ResourceType.diving6:
                return "Bells";
            case ResourceType.diving7:
                return "Coins";
            case ResourceType.diving8:
                return "Horseshoes";
            case ResourceType.diving9:
                return "Easter Eggs";
            case ResourceType.diving10:
                return "Chalices";

            // Garden runs from 1 to 30. Each of these maps to the plant super type.
            case ResourceType.garden1:
                return "Cobbed Corn";
            case ResourceType.garden2:
                return "Mullet Blossoms";
            case ResourceType.garden3:
                return "Warty Mushroom";
            case ResourceType.garden4:
                return "Skull Fruit";
            case ResourceType.garden5:
                return "Fluffy Nuggs";
            case ResourceType.garden6:
                return "Booty Pepper";
            case ResourceType.garden7:
                return "Wheatloaf";
            case ResourceType.garden8:
                return "Popping Fruit";
            case ResourceType.garden9:
                return "Mullet Wood";
            case ResourceType.garden10:
                return "Garlick";
            case ResourceType.garden11:
                return "Eyeball Cabbage";
            case ResourceType.garden12:
                return "Dong Fruit";
            case ResourceType.garden13:
                return "Plumpkin";
            case ResourceType.garden14:
                return "Care Rots";
            case ResourceType.garden15:
                return "Waturdmelon";
            case ResourceType.garden16:
                return "Bass Fruit";
            case ResourceType.garden17:
                return "Gem Root";
            case ResourceType.garden18:
                return "Bernerners";
            case ResourceType.garden19:
                return "Key Thistle";
            case ResourceType.garden20:
                return "Hat Mushroom";
            case ResourceType.garden21:
                return "Cedarapple";
            case ResourceType.garden22:
                return "Tumor Gourd";
            case ResourceType.garden23:
                return "Moon Pepper";
            case ResourceType.garden24:
                return "Cakeroot";
            case ResourceType.garden25:
                return "Lady Blossom";
            case ResourceType.garden26:
                return "Onion Rings";
            case ResourceType.garden27:
                return "Wasp Jellyfish";
            case ResourceType.garden28:
                return "Cupcake";
            case ResourceType.garden29:
                return "Ruby Fruit";
            case ResourceType.garden30:
                return "Diamond Root";

            // compute shares the chip super type with the chips that follow. Gain gives compute,
            // and only compute, its own storage cap.
            case ResourceType.compute:
                return "Compute";
            case ResourceType.chip1:
                return "286 Chip";
            case ResourceType.chip2:
                return "Thwomp Chip";
            case ResourceType.chip3:
                return "TripleForce Chip";
            case ResourceType.chip4:
                return "Portal Chip";
            case ResourceType.chip5:
                return "Frosty Chip";
            case ResourceType.chip6:
                return "Radioactive Chip";
            case ResourceType.chip7:
                return "Burninator Chip";
            case ResourceType.chip8:
                return "Awesome Chip";

            case ResourceType.equipmentSlot:
                return "Equipment Slot";
            case ResourceType.materialSlot:
                return "Material Slot";
            case ResourceType.usableSlot:
                return "Usable Slot";

            // Any type without a case gets a fallback built from its enum name. For example, chip9
            // is grouped by GetSuperType but has no case here, so it shows as "No name for chip9".
            default:
                return "No name for " + type.ToString();
        }
    }

    /// <summary>
    /// Hands the current type to CustomFunctions.GetResourceSprite and does no other work. Like
    /// DisplayName, it follows the type after IncreaseTier.
    /// </summary>
    public Sprite DisplaySprite(){
        return CustomFunctions.GetResourceSprite(type);
    }

    /// <summary>
    /// Returns the part of gainAmount that actually landed in amount. GM is dereferenced for the
    /// cap before ignoreCap is checked, so callers must pass a usable GameManager even when they
    /// ask to ignore the cap.
    /// </summary>
    public double Gain(double gainAmount, GameManager GM, bool ignoreCap = false){
        // Zero and negative gains return 0 and touch no field, so this method can never lower
        // amount or any counter.
        if(gainAmount <= 0){
            return 0;
        }

        // Every type uses the shared GM.resourceCap except compute, which asks the player's
        // computing object for its storage cap instead.
        double cap = GM.resourceCap;
        if(type == ResourceType.compute){
            cap = GM.player.computing.GetStorageCap(GM);
        }

        // Over the cap, the excess is logged and the amount pins at the cap. For example, with
        // amount 90, cap 100 and a gain of 25, the discard is 15, the amount becomes 100, and the
        // return is 10. An amount already above the cap discards the whole gain and stays.
        if(amount + gainAmount > cap && !ignoreCap){
            // The Min keeps the discard from ever exceeding the gain. With amount 120, cap 100 and
            // a gain of 10, the overflow formula gives 30, but only 10 is discarded. That is what
            // leaves an over-cap amount unchanged rather than reducing it.
            double discardAmt = System.Math.Min(gainAmount, (amount + gainAmount) - cap); 

            // The lifetime total counts the kept part and the discarded part.
            discarded += discardAmt;
            // Adds only the kept part. Once this branch has run on an amount at or below the cap,
            // amount equals the cap.
            amount += gainAmount - discardAmt;
            gainedAllTime += gainAmount;
            // Also updated in this branch, since a partial gain can still set a new peak.
            if(amount > highWaterMark){
                highWaterMark = amount;
            }
            
            // This is 0 when amount was already at or above the cap before the call.
            return gainAmount - discardAmt;
        }else{
            // Also reached whenever ignoreCap is true. That can push amount past the cap, and a
            // later capped Gain then discards its whole gain because of the Min above.
            amount += gainAmount;
            gainedAllTime += gainAmount;
            
            if(amount > highWaterMark){
                highWaterMark = amount;
            }
            // The whole gain landed, so the caller's value is returned as given.
            return gainAmount;
        }
    }

    /// <summary>
    /// Adds percentage times the lifetime total straight onto amount. For example, with
    /// gainedAllTime 200 and percentage 0.05, 10 is added. This skips the cap, the discard counter,
    /// highWaterMark and gainedAllTime. It reads the field rather than GetGainedAllTime, so the
    /// base is whatever the field holds at that moment.
    /// </summary>
    public double GainPercentage(double percentage){
        // A negative percentage makes toGain negative and lowers amount. No floor is applied.
        double toGain = gainedAllTime * percentage;
        amount += toGain;
        return toGain;
    }

    /// <summary>
    /// The sum of every overflow Gain dropped at the cap, plus every amount passed to Discard.
    /// </summary>
    public double GetDiscarded(){
        return discarded;
    }

    /// <summary>
    /// Lifetime total is never reported below amount + discarded. GainPercentage and a starting
    /// amount skip gainedAllTime, so it is raised here on read. For example, if gainedAllTime is
    /// 80, amount is 100 and discarded is 15, it becomes 115.
    /// </summary>
    public double GetGainedAllTime(){
        // This getter writes the field, so the raised value persists and is serialized with the
        // object. Spend lowers amount but never lowers this total, because the check here only
        // raises it.
        if(gainedAllTime < amount + discarded){
            gainedAllTime = amount + discarded;
        }
        return gainedAllTime;
    }

    /// <summary>
    /// Only Gain moves this mark. A starting amount from the constructor, a GainPercentage gain or
    /// an ignoreCap gain that is later spent can leave amount above a mark that was never raised,
    /// or leave the mark at 0.
    /// </summary>
    public double GetHighWaterMark(){
        return highWaterMark;
    }

    /// <summary>
    /// Sorts each type into a group. ConvertToGlobalModType relies on these groups to choose the
    /// shared modifier keys. The mullets family splits by tier: mullets through mullets4 are basic,
    /// mullets5 is rare and mullets6 is premium.
    /// </summary>
    public ResourceSuperType GetSuperType(){
        switch(type){
            case ResourceType.mullets:
            case ResourceType.mullets2:
            case ResourceType.mullets3:
            case ResourceType.mullets4:
                return ResourceSuperType.basic;
            case ResourceType.mullets5:
                return ResourceSuperType.rare;
            case ResourceType.mullets6:
                return ResourceSuperType.premium;

            // Every tier of the ooze, wood, ore, gems, runestones, prints and turds families is
            // basic. In ConvertToGlobalModType each of these still gets its own per-type key.
            case ResourceType.ooze:
            case ResourceType.ooze2:
            case ResourceType.ooze3:
            case ResourceType.ooze4:
            case ResourceType.ooze5:
            case ResourceType.ooze6:
            case ResourceType.wood:
            case ResourceType.wood2:
            case ResourceType.wood3:
            case ResourceType.wood4:
            case ResourceType.wood5:
            case ResourceType.wood6:
            case ResourceType.ore:
            case ResourceType.ore2:
            case ResourceType.ore3:
            case ResourceType.ore4:
            case ResourceType.ore5:
            case ResourceType.ore6:
            case ResourceType.gems:
            case ResourceType.gems2:
            case ResourceType.gems3:
            case ResourceType.gems4:
            case ResourceType.gems5:
            case ResourceType.gems6:
            case ResourceType.runestones:
            case ResourceType.runestones2:
            case ResourceType.runestones3:
            case ResourceType.runestones4:
            case ResourceType.runestones5:
            case ResourceType.runestones6:
            case ResourceType.prints:
            case ResourceType.prints2:
            case ResourceType.prints3:
            case ResourceType.prints4:
            case ResourceType.prints5:
            case ResourceType.prints6:
            case ResourceType.turds:
            case ResourceType.turds2:
            case ResourceType.turds3:
            case ResourceType.turds4:
            case ResourceType.turds5:
            case ResourceType.turds6:
                return ResourceSuperType.basic;

            // These non-tiered types are rare. Like mullets5, they fall to the per-type switch in
            // ConvertToGlobalModType, where only mathFragments has a key.
            case ResourceType.mathFragments:
            case ResourceType.marketCredits:
            case ResourceType.QuestCrest:
                return ResourceSuperType.rare;

            // particles has a group of its own. ConvertToGlobalModType and IncreaseTier give it no
            // specific handling.
            case ResourceType.particles:
                return ResourceSuperType.particle;

            case ResourceType.salvage1:
            case ResourceType.salvage2:
            case ResourceType.salvage3:
            case ResourceType.salvage4:
            case ResourceType.salvage5:
            case ResourceType.salvage6:
            case ResourceType.salvage7:
            case ResourceType.salvage8:
            case ResourceType.salvage9:
            case ResourceType.salvage10:
            case ResourceType.salvage11:
            case ResourceType.salvage12:
            case ResourceType.salvage13:
            case ResourceType.salvage14:
            case ResourceType.salvage15:
                return ResourceSuperType.salvage;
            
            // The case order does not matter. All six airship types, in any order, return airship.
            case ResourceType.airship1:
            case ResourceType.airship2:
            case ResourceType.airship6:
            case ResourceType.airship3:
            case ResourceType.airship4:
            case ResourceType.airship5:
                return ResourceSuperType.airship;

            case ResourceType.garden1:
            case ResourceType.garden2:
            case ResourceType.garden3:
            case ResourceType.garden4:
            case ResourceType.garden5:
            case ResourceType.garden6:
            case ResourceType.garden7:
            case ResourceType.garden8:
            case ResourceType.garden9:
            case ResourceType.garden10:
            case ResourceType.garden11:
            case ResourceType.garden12:
            case ResourceType.garden13:
            case ResourceType.garden14:
            case ResourceType.garden15:
            case ResourceType.garden16:
            case ResourceType.garden17:
            case ResourceType.garden18:
            case ResourceType.garden19:
            case ResourceType.garden20:
            case ResourceType.garden21:
            case ResourceType.garden22:
            case ResourceType.garden23:
            case ResourceType.garden24:
            case ResourceType.garden25:
            case ResourceType.garden26:
            case ResourceType.garden27:
            case ResourceType.garden28:
            case ResourceType.garden29:
            case ResourceType.garden30:
                return ResourceSuperType.plant;

            case ResourceType.diving1:
            case ResourceType.diving2:
            case ResourceType.diving3:
            case ResourceType.diving4:
            case ResourceType.diving5:
            case ResourceType.diving6:
            case ResourceType.diving7:
            case ResourceType.diving8:
            case ResourceType.diving9:
            case ResourceType.diving10:
                return ResourceSuperType.dungeonDiver;

            // compute and chip1 through chip10 form one group. DisplayName names only up to chip8,
            // and IncreaseTier gives none of these a next tier.
            case ResourceType.compute:
            case ResourceType.chip1:
            case ResourceType.chip2:
            case ResourceType.chip3:
            case ResourceType.chip4:
            case ResourceType.chip5:
            case ResourceType.chip6:
            case ResourceType.chip7:
            case ResourceType.chip8:
            case ResourceType.chip9:
            case ResourceType.chip10:
                return ResourceSuperType.chip;
        }
        // Any type missing from the switch is treated as basic. ConvertToGlobalModType then sends
        // it to the per-type switch, where it returns none.
        return ResourceSuperType.basic;
    }

    /// <summary>
    /// Moves the type one tier up within its family and returns true, leaving amount and every
    /// counter as they are. The same quantity now counts as the higher tier. When there is no next
    /// tier, it returns false and the type is unchanged.
    /// </summary>
    public bool IncreaseTier(){
        switch(type){
            // The mullets family climbs only as far as mullets4. mullets4, mullets5 and mullets6
            // all reach the default and return false.
            case ResourceType.mullets:
                type = ResourceType.mullets2;
                break;
            case ResourceType.mullets2:
                type = ResourceType.mullets3;
                break;
            case ResourceType.mullets3:
                type = ResourceType.mullets4;
                break;

            case ResourceType.ooze:
                type = ResourceType.ooze2;
                break;
            case ResourceType.ooze2:
                type = ResourceType.ooze3;
                break;
            case ResourceType.ooze3:
                type = ResourceType.ooze4;
                break;
            case ResourceType.ooze4:
                type = ResourceType.ooze5;
                break;
            case ResourceType.ooze5:
                type = ResourceType.ooze6;
                break;

            case ResourceType.wood:
                type = ResourceType.wood2;
                break;
            case ResourceType.wood2:
                type = ResourceType.wood3;
                break;
            case ResourceType.wood3:
                type = ResourceType.wood4;
                break;
            case ResourceType.wood4:
                type = ResourceType.wood5;
                break;
            case ResourceType.wood5:
                type = ResourceType.wood6;
                break;

            case ResourceType.ore:
                type = ResourceType.ore2;
                break;
            case ResourceType.ore2:
                type = ResourceType.ore3;
                break;
            case ResourceType.ore3:
                type = ResourceType.ore4;
                break;
            case ResourceType.ore4:
                type = ResourceType.ore5;
                break;
            case ResourceType.ore5:
                type = ResourceType.ore6;
                break;

            case ResourceType.gems:
                type = ResourceType.gems2;
                break;
            case ResourceType.gems2:
                type = ResourceType.gems3;
                break;
            case ResourceType.gems3:
                type = ResourceType.gems4;
                break;
            case ResourceType.gems4:
                type = ResourceType.gems5;
                break;
            case ResourceType.gems5:
                type = ResourceType.gems6;
                break;

            case ResourceType.runestones:
                type = ResourceType.runestones2;
                break;
            case ResourceType.runestones2:
                type = ResourceType.runestones3;
                break;
            case ResourceType.runestones3:
                type = ResourceType.runestones4;
                break;
            case ResourceType.runestones4:
                type = ResourceType.runestones5;
                break;
            case ResourceType.runestones5:
                type = ResourceType.runestones6;
                break;

            case ResourceType.prints:
                type = ResourceType.prints2;
                break;
            case ResourceType.prints2:
                type = ResourceType.prints3;
                break;
            case ResourceType.prints3:
                type = ResourceType.prints4;
                break;
            case ResourceType.prints4:
                type = ResourceType.prints5;
                break;
            case ResourceType.prints5:
                type = ResourceType.prints6;
                break;

            case ResourceType.turds:
                type = ResourceType.turds2;
                break;
            case ResourceType.turds2:
                type = ResourceType.turds3;
                break;
            case ResourceType.turds3:
                type = ResourceType.turds4;
                break;
            case ResourceType.turds4:
                type = ResourceType.turds5;
                break;
            case ResourceType.turds5:
                type = ResourceType.turds6;
                break;

            // Salvage climbs one step at a time up to salvage15. Calling this from salvage1
            // therefore takes fourteen true returns before the first false.
            case ResourceType.salvage1:
                type = ResourceType.salvage2;
                break;
            case ResourceType.salvage2:
                type = ResourceType.salvage3;
                break;
            case ResourceType.salvage3:
                type = ResourceType.salvage4;
                break;
            case ResourceType.salvage4:
                type = ResourceType.salvage5;
                break;
            case ResourceType.salvage5:
                type = ResourceType.salvage6;
                break;
            case ResourceType.salvage6:
                type = ResourceType.salvage7;
                break;
            case ResourceType.salvage7:
                type = ResourceType.salvage8;
                break;
            case ResourceType.salvage8:
                type = ResourceType.salvage9;
                break;
            case ResourceType.salvage9:
                type = ResourceType.salvage10;
                break;
            case ResourceType.salvage10:
                type = ResourceType.salvage11;
                break;
            case ResourceType.salvage11:
                type = ResourceType.salvage12;
                break;
            case ResourceType.salvage12:
                type = ResourceType.salvage13;
                break;
            case ResourceType.salvage13:
                type = ResourceType.salvage14;
                break;
            case ResourceType.salvage14:
                type = ResourceType.salvage15;
                break;

            case ResourceType.garden1:
                type = ResourceType.garden2;
                break;
            case ResourceType.garden2:
                type = ResourceType.garden3;
                break;
            case ResourceType.garden3:
                type = ResourceType.garden4;
                break;
            case ResourceType.garden4:
                type = ResourceType.garden5;
                break;
            case ResourceType.garden5:
                type = ResourceType.garden6;
                break;
            case ResourceType.garden6:
                type = ResourceType.garden7;
                break;
            case ResourceType.garden7:
                type = ResourceType.garden8;
                break;
            case ResourceType.garden8:
                type = ResourceType.garden9;
                break;
            case ResourceType.garden9:
                type = ResourceType.garden10;
                break;
            case ResourceType.garden10:
                type = ResourceType.garden11;
                break;
            case ResourceType.garden11:
                type = ResourceType.garden12;
                break;
            case ResourceType.garden12:
                type = ResourceType.garden13;
                break;
            case ResourceType.garden13:
                type = ResourceType.garden14;
                break;
            case ResourceType.garden14:
                type = ResourceType.garden15;
                break;
            case ResourceType.garden15:
                type = ResourceType.garden16;
                break;
            case ResourceType.garden16:
                type = ResourceType.garden17;
                break;
            case ResourceType.garden17:
                type = ResourceType.garden18;
                break;
            case ResourceType.garden18:
                type = ResourceType.garden19;
                break;
            case ResourceType.garden19:
                type = ResourceType.garden20;
                break;
            case ResourceType.garden20:
                type = ResourceType.garden21;
                break;
            case ResourceType.garden21:
                type = ResourceType.garden22;
                break;
            case ResourceType.garden22:
                type = ResourceType.garden23;
                break;
            case ResourceType.garden23:
                type = ResourceType.garden24;
                break;
            case ResourceType.garden24:
                type = ResourceType.garden25;
                break;
            case ResourceType.garden25:
                type = ResourceType.garden26;
                break;
            case ResourceType.garden26:
                type = ResourceType.garden27;
                break;
            case ResourceType.garden27:
                type = ResourceType.garden28;
                break;
            case ResourceType.garden28:
                type = ResourceType.garden29;
                break;
            case ResourceType.garden29:
                type = ResourceType.garden30;
                break;

            case ResourceType.diving1:
                type = ResourceType.diving2;
                break;
            case ResourceType.diving2:
                type = ResourceType.diving3;
                break;
            case ResourceType.diving3:
                type = ResourceType.diving4;
                break;
            case ResourceType.diving4:
                type = ResourceType.diving5;
                break;
            case ResourceType.diving5:
                type = ResourceType.diving6;
                break;
            case ResourceType.diving6:
                type = ResourceType.diving7;
                break;
            case ResourceType.diving7:
                type = ResourceType.diving8;
                break;
            case ResourceType.diving8:
                type = ResourceType.diving9;
                break;
            case ResourceType.diving9:
                type = ResourceType.diving10;
                break;

            // Returns false for the top tier of every family: ooze6, wood6, ore6, gems6,
            // runestones6, prints6, turds6, salvage15, garden30 and diving10. It also returns
            // false for airship, chip, compute and the single-tier types.
            default:
                return false;
        }
        // Reached only after a case above has already written the new type.
        return true;
    }

    /// <summary>
    /// Returns how much was actually removed, which callers can compare with what they asked for.
    /// Only marketCredits skips the zero floor below.
    /// </summary>
    public double Spend(double spendAmount){
        // Market credits take the full amount with no check, so amount can go below zero. For
        // example, 5 credits minus a spend of 8 leaves -3 and returns 8.
        if(type == ResourceType.marketCredits){
            amount -= spendAmount;
            return spendAmount;
        }
        // An amount that is zero or already negative gives nothing and stays as it is.
        if(amount <= 0){
            return 0;
        }else if (amount >= spendAmount){
            amount -= spendAmount;
            return spendAmount;
        }else{
            // Partial payment drains the amount to zero and returns what was there. For example,
            // with amount 30, spending 50 returns 30 and leaves 0.
            double toReturn = amount;
            amount = 0;
            return toReturn;
        }
    }
}
