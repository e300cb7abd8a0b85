using System;
using System.Collections.Generic;
using UnityEngine;

public partial class ArtifactsDB
{
    /// <summary>
    /// The artifacts of GetArtifactIdList by their names there, each with its icon. The files name
    /// no artifact's bonus, so bonusType stays none and the display a multiplier. Any other id
    /// gives null.
    /// </summary>
    public static ArtifactData GetArtifactData(int id)
    {
        ArtifactData data = new ArtifactData { bonusType = GlobalModTypes.none };
        switch (id)
        {
            case 80:
                data.name = "White Grenade";
                break;
            case 90:
                data.name = "Novuscule";
                break;
            case 94:
                data.name = "Brawler's Gauntlet";
                break;
            case 100:
                data.name = "Fast Forward";
                break;
            case 103:
                data.name = "Swift Shuriken";
                break;
            case 105:
                data.name = "Stowaway Sword";
                break;
            case 101:
                data.name = "Sky Arrow";
                break;
            case 102:
                data.name = "Huntsman's Crossbow";
                break;
            case 110:
                data.name = "Arc Rifle";
                break;
            case 112:
                data.name = "Accelerator Shotgun";
                break;
            case 115:
                data.name = "Vapor Cannon";
                break;
            case 116:
                data.name = "Killer Katana";
                break;
            case 119:
                data.name = "Flying Dagger";
                break;
            case 120:
                data.name = "Ice Dart";
                break;
            case 134:
                data.name = "Infinity Razor";
                break;
            case 135:
                data.name = "Protean Chakram";
                break;
            case 136:
                data.name = "Hermes Pinwheel";
                break;
            case 121:
                data.name = "Everlasting Longbow";
                break;
            case 126:
                data.name = "Locket";
                break;
            case 141:
                data.name = "Ankh";
                break;
            case 150:
                data.name = "Dark Fairy";
                break;
            case 151:
                data.name = "Rainbow Bomb";
                break;
            case 155:
                data.name = "Verisilk Gloves";
                break;
            case 190:
                data.name = "Celeris Boots";
                break;
            case 191:
                data.name = "Titan Gauntlet";
                break;
            case 192:
                data.name = "Diamond Crown";
                break;
            case 193:
                data.name = "Amulet of Restraint";
                break;
            case 122:
                data.name = "Ruby Sword";
                break;
            case 160:
                data.name = "Shock Emitter";
                break;
            case 161:
                data.name = "Vexillary";
                break;
            case 162:
                data.name = "Silver Pendant";
                break;
            case 200:
                data.name = "Golden Dagger";
                break;
            case 209:
                data.name = "Halo";
                break;
            case 211:
                data.name = "Gilded Crossbow";
                break;
            case 168:
                data.name = "Spellthief Blade";
                break;
            case 210:
                data.name = "Rubber Sword";
                break;
            case 123:
                data.name = "Blazing Greataxe";
                break;
            case 172:
                data.name = "Silver Pocketwatch";
                break;
            case 500:
                data.name = "Hitcherang";
                break;
            case 124:
                data.name = "High-Frequency Foil";
                break;
            case 181:
                data.name = "Twin Rifle";
                break;
            case 182:
                data.name = "Godsbane Blade";
                break;
            case 300:
                data.name = "Ghost Skull";
                break;
            case 501:
                data.name = "Chaosbringer";
                break;
            case 220:
                data.name = "Vouchsafe";
                break;
            case 550:
                data.name = "Metamask";
                break;
            case 551:
                data.name = "Shadow Wraps";
                break;
            case 650:
                data.name = "Page Turner";
                break;
            case 600:
                data.name = "Guiding Star";
                break;
            case 250:
                data.name = "Randomizer";
                break;
            case 1000:
                data.name = "Skull";
                break;
            default:
                return null;
        }
        data.icon = Resources.Load<Sprite>("Icons/Artifacts/" + id);
        return data;
    }
}
