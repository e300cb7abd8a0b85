using System.Collections.Generic;

public partial class ArtifactsDB
{
    /// <summary>
    /// Returns 51 ids with the default argument and 50 when unlock is true.
    /// </summary>
    public static List<int> GetArtifactIdList(bool unlock = false)
    {
        // A fresh list is built on every call, so callers can change the returned list without
        // affecting later calls. Entries keep the grouping shown here rather than ascending id
        // order, and callers should not rely on sorted ids.
        List<int> allArtifacts = new List<int>()
        {
            80,   // White Grenade
            90,   // Novuscule
            94,   // Brawler's Gauntlet
            100,  // Fast Forward
            103,  // Swift Shuriken
            105,  // Stowaway Sword

            101,  // Sky Arrow
            102,  // Huntsman's Crossbow
            110,  // Arc Rifle
            112,  // Accelerator Shotgun
            115,  // Vapor Cannon
            116,  // Killer Katana

            119,  // Flying Dagger
            120,  // Ice Dart
            134,  // Infinity Razor
            135,  // Protean Chakram
            136,  // Hermes Pinwheel
            121,  // Everlasting Longbow

            126,  // Locket
            141,  // Ankh
            150,  // Dark Fairy
            151,  // Rainbow Bomb
            155,  // Verisilk Gloves
            190,  // Celeris Boots

            191,  // Titan Gauntlet
            192,  // Diamond Crown
            193,  // Amulet of Restraint
            122,  // Ruby Sword
            160,  // Shock Emitter
            161,  // Vexillary
            162,  // Silver Pendant

            200,  // Golden Dagger
            209,  // Halo
            211,  // Gilded Crossbow
            168,  // Spellthief Blade
            210,  // Rubber Sword
            123,  // Blazing Greataxe

            172,  // Silver Pocketwatch

            500,  // Hitcherang
            124,  // High-Frequency Foil
            181,  // Twin Rifle
            182,  // Godsbane Blade
            300,  // Ghost Skull
            501,  // Chaosbringer

            220,  // Vouchsafe
            550,  // Metamask
            551,  // Shadow Wraps
            650,  // Page Turner
            600,  // Guiding Star
            250   // Randomizer
        };

        // Id 1000 is added only when unlock is false, so the default call includes it and passing
        // true leaves it out. When present, it is always the last element.
        if (!unlock)
        {
            allArtifacts.Add(1000); // Skull
        }

        return allArtifacts;
    }
}
