/*
 * Turns a numeric component id into a fixed record of that component's category, display text,
 * unlock level, effects and build cost, all chosen by one switch in the constructor and never
 * changed afterwards. Ids come in blocks of hundreds: 100–107 are power sources, 200–207 heat
 * sinks, 300–307 production, 400–407 RAM, 500–507 storage and 600–602 utility. GetBaseValue scans
 * the effect list for the amount of one category. GetImage and GetPatternImage load sprites from
 * Unity's Resources folders, keyed by the id or by the first nonzero applicationPattern among the
 * effects.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Each instance is built from its id alone. Two instances made with the same id hold equal values
/// but separate, freshly built lists, because every case constructs new List objects.
/// </summary>
public class ComponentData
    {
    /// <summary>
    /// Also names the icon file in GetImage, so each id needs a sprite named by its decimal digits,
    /// for example components/304.
    /// </summary>
    public readonly int id;
    /// <summary>
    /// Set in every listed case to the category of the id's hundreds block. For the utility block
    /// this differs from the categories its effects act on.
    /// </summary>
    public readonly ComponentType type;
    public readonly string name;
    public readonly string desc;
    /// <summary>
    /// Never assigned for ids 100, 200, 300, 400 and 500, so those keep the int default 0. Every
    /// other case sets a level from 2 to 40.
    /// </summary>
    public readonly int unlockLevel;
    /// <summary>
    /// Order matters here because GetBaseValue and GetPatternImage both stop at the first match.
    /// Power use is written as a negative powerSource amount, and cooling as a negative heat
    /// amount.
    /// </summary>
    public readonly List<ComponentEffect> effects;
    /// <summary>
    /// Chip amounts needed to build one. Ids 100, 200, 300, 400, 500 and all utility ids list a
    /// single entry; the rest list two, with the lower chip tier first.
    /// </summary>
    public readonly List<Resource> cost;

    /// <summary>
    /// Readonly fields can only be set here, so every value comes from the switch below. An id with
    /// no case leaves type at its enum default, name and desc null and unlockLevel 0. It also
    /// leaves effects and cost null, so the foreach loops in GetBaseValue and GetPatternImage would
    /// throw NullReferenceException. Callers therefore need to pass a listed id.
    /// </summary>
    public ComponentData(int id)
    {
        // Stored before the switch. The cases pass the same parameter id into every
        // ComponentEffect, so the record and its effects carry one number.
        this.id = id;
        // Each case sets the category and text, then builds new effect and cost lists.
        switch (id)
        {
            //Power Sources
            case 100:
                // Power sources give positive power and positive heat. The heat share rises with
                // tier: 2 heat per 10 power here (20%), 5 per 20 at 101 (25%), up to 195 per 325
                // at 107 (60%).
                type = (ComponentType.powerSource);
                name = "Potato Battery";
                desc = "Didn't you know you can get a little bit of power out of a potato if you jam a chip into it?";
                effects = new List<ComponentEffect>{new ComponentEffect(ComponentType.powerSource, 10f, 0, id), new ComponentEffect(ComponentType.heat, 2, 0, id)};
                // This first tier costs one chip1 entry. From id 101 on, each tier costs 20 of
                // chip N plus 5 of chip N+1, where N is the id's last digit; 107, for example,
                // costs 20 chip7 and 5 chip8.
                cost = new List<Resource>() { new Resource(ResourceType.chip1, 5) };
                break;

            case 101:
                type = (ComponentType.powerSource);
                name = "Slimy Slug";
                desc = "A slug crawling across a diode is step up from a potato, but really that much of one";
                unlockLevel = 2;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, 20f, 0, id), new ComponentEffect(ComponentType.heat, 5, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip1, 20), new Resource(ResourceType.chip2, 5) };
                break;

            case 102:
                type = (ComponentType.powerSource);
                name = "Wind Turbine";
                desc = "Where does this wind come from?  Farts, of course!";
                unlockLevel = 5;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, 40f, 0, id), new ComponentEffect(ComponentType.heat, 12, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip2, 20), new Resource(ResourceType.chip3, 5) };
                break;

            case 103:
                type = (ComponentType.powerSource);
                name = "Turd Furnace";
                desc = "You actually get a decent amount of power from buring turds... just wear some nose plugs!";
                unlockLevel = 9;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, 60f, 0, id), new ComponentEffect(ComponentType.heat, 20, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip3, 20), new Resource(ResourceType.chip4, 5) };
                break;

            case 104:
                type = (ComponentType.powerSource);
                name = "Natural Gas";
                desc = "What is the most natural of gasses?  You guessed it, farts.  Plenty of those to harvest around here.";
                unlockLevel = 14;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, 100f, 0, id), new ComponentEffect(ComponentType.heat, 40, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip4, 20), new Resource(ResourceType.chip5, 5) };
                break;

            case 105:
                type = (ComponentType.powerSource);
                name = "Uranusium-4269";
                desc = "A rare isotope of a mineral that produces a large amount of power... and a large amount of stench for some reason";
                unlockLevel = 19;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, 150f, 0, id), new ComponentEffect(ComponentType.heat, 70, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip5, 20), new Resource(ResourceType.chip6, 5) };
                break;

            case 106:
                type = (ComponentType.powerSource);
                name = "Radioactive Rune";
                desc = "Generates a lot of power, but also a lot of heat... and that heat melts people's faces for some reason";
                unlockLevel = 25;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, 225f, 0, id), new ComponentEffect(ComponentType.heat, 115, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip6, 20), new Resource(ResourceType.chip7, 5) };
                break;

            case 107:
                type = (ComponentType.powerSource);
                name = "Awesome Generator";
                desc = "Spews out energy from the tiniest bits of the Universe";
                unlockLevel = 32;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, 325f, 0, id), new ComponentEffect(ComponentType.heat, 195, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip7, 20), new Resource(ResourceType.chip8, 5) };
                break;

            //Heat Sinks
            case 200:
                // Heat sinks draw power, hold a negative heat amount and pass a nonzero third
                // argument. That argument is 100 here and rises through 120, 140, 200, 300, 400
                // and 500 to 600 at id 207. Every power-source, production, RAM and storage effect
                // passes 0 there instead.
                type = (ComponentType.heat);
                name = "Plant Frond";
                desc = "A plant frond wafts a tiny bit of cool air to the left and right";
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -2f, 0, id), new ComponentEffect(ComponentType.heat, -2, 100, id) };
                // Heat-sink costs always start with chip1, growing from 3 here to 200 at id 207.
                // From id 201 on they add 3 of chip N+1, N being the last digit.
                cost = new List<Resource>() { new Resource(ResourceType.chip1, 3) };
                break;

            case 201:
                type = (ComponentType.heat);
                name = "Faceted Chilly Gem";
                desc = "Sends a bit of cooling power one square in each diagonal direction";
                unlockLevel = 3;
                // Cooling grows more slowly than power draw across tiers. It goes from -2 heat for
                // 2 power at id 200 to -20 heat for 32 power at id 206.
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -4f, 0, id), new ComponentEffect(ComponentType.heat, -3.5f, 120, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip1, 15), new Resource(ResourceType.chip2, 3) };
                break;

            case 202:
                type = (ComponentType.heat);
                name = "Frosted Rune";
                desc = "Sends a spike of frosted coolness down the entire column on which it resides";
                unlockLevel = 5;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -7f, 0, id), new ComponentEffect(ComponentType.heat, -4.5f, 140, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip1, 30), new Resource(ResourceType.chip3, 3) };
                break;

            case 203:
                type = (ComponentType.heat);
                name = "Gusty Bellows";
                desc = "Blows air and cools the entire row on which it resides";
                unlockLevel = 8;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -10f, 0, id), new ComponentEffect(ComponentType.heat, -5.5f, 200, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip1, 50), new Resource(ResourceType.chip4, 3) };
                break;

            case 204:
                type = (ComponentType.heat);
                name = "Bucket o' Water";
                desc = "A bucket of really cold water that cools all adjacent components (all 8 directions)";
                unlockLevel = 12;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -14f, 0, id), new ComponentEffect(ComponentType.heat, -8f, 300, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip1, 70), new Resource(ResourceType.chip5, 3) };
                break;

            case 205:
                type = (ComponentType.heat);
                name = "Cooling Lazerbeem Orb";
                desc = "Emits a beam of cooling energy in all 4 cardinal directions";
                unlockLevel = 17;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -22f, 0, id), new ComponentEffect(ComponentType.heat, -12.5f, 400, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip1, 100), new Resource(ResourceType.chip6, 3) };
                break;

            case 206:
                type = (ComponentType.heat);
                name = "Cooling Ooze";
                desc = "A vial of magically cool glop that cools the surrounding area (all 8 directions, range 2)";
                unlockLevel = 23;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -32f, 0, id), new ComponentEffect(ComponentType.heat, -20, 500, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip1, 150), new Resource(ResourceType.chip7, 3) };
                break;

            case 207:
                type = (ComponentType.heat);
                name = "Awesome Cooler";
                desc = "Utilizes awesome energy to cool the entire mainframe";
                unlockLevel = 30;
                // Power draw jumps to 100 here, while the heat amount stays at -20, the same as id
                // 206. Only the third argument grows, from 500 to 600.
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -100f, 0, id), new ComponentEffect(ComponentType.heat, -20, 600, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip1, 200), new Resource(ResourceType.chip8, 3) };
                break;

            //Processing
            case 300:
                // Production components consume power and emit heat of equal size. The cost per
                // unit of production rises by tier: 2 power and 2 heat per unit here, 3.25 at id
                // 303 (32.5 for 10) and 4.25 at id 307 (425 for 100).
                type = (ComponentType.production);
                name = "Sextant";
                desc = "So you can calculate angular distances between objects, but how does that help you here?";
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -2, 0, id), new ComponentEffect(ComponentType.heat, 2, 0, id), new ComponentEffect(ComponentType.production, 1, 0, id) };
                // From id 301 on, cost is 12 of chip N and 6 of chip N+1, N being the last digit.
                // Id 302, for example, costs 12 chip2 and 6 chip3.
                cost = new List<Resource>() { new Resource(ResourceType.chip1, 6) };
                break;

            case 301:
                type = (ComponentType.production);
                name = "Graphing Calculator";
                desc = "Enter 5318008 and look at it upside down";
                unlockLevel = 4;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -5, 0, id), new ComponentEffect(ComponentType.heat, 5, 0, id), new ComponentEffect(ComponentType.production, 2, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip1, 12), new Resource(ResourceType.chip2, 6) };
                break;

            case 302:
                type = (ComponentType.production);
                name = "Crapintosh";
                desc = "A garbage computing device, maybe it could play Oregoner Trail, but that's about it";
                unlockLevel = 7;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -15, 0, id), new ComponentEffect(ComponentType.heat, 15, 0, id), new ComponentEffect(ComponentType.production, 5, 0, id)};
                cost = new List<Resource>() { new Resource(ResourceType.chip2, 12), new Resource(ResourceType.chip3, 6) };
                break;

            case 303:
                type = (ComponentType.production);
                name = "Porktium";
                desc = "The ultimate in swine-based computing";
                unlockLevel = 12;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -32.5f, 0, id), new ComponentEffect(ComponentType.heat, 32.5f, 0, id), new ComponentEffect(ComponentType.production, 10, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip3, 12), new Resource(ResourceType.chip4, 6) };
                break;

            case 304:
                type = (ComponentType.production);
                name = "X Lax Box";
                desc = "Pushes out some compute... then makes you push out some other things from your nethers";
                unlockLevel = 18;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -70, 0, id), new ComponentEffect(ComponentType.heat, 70, 0, id), new ComponentEffect(ComponentType.production, 20, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip4, 12), new Resource(ResourceType.chip5, 6) };
                break;

            case 305:
                type = (ComponentType.production);
                name = "Computational Rune";
                desc = "This rune can spew out some compute through a process no one understands";
                unlockLevel = 25;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -112, 0, id), new ComponentEffect(ComponentType.heat, 112, 0, id), new ComponentEffect(ComponentType.production,30, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip5, 12), new Resource(ResourceType.chip6, 6) };
                break;

            case 306:
                type = (ComponentType.production);
                name = "CrayCray 5000";
                desc = "This computing device is totally nuts!";
                unlockLevel = 33;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -200, 0, id), new ComponentEffect(ComponentType.heat, 200, 0, id), new ComponentEffect(ComponentType.production, 50, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip6, 12), new Resource(ResourceType.chip7, 6) };
                break;

            case 307:
                type = (ComponentType.production);
                name = "PukeStation 1337";
                desc = "This gaming system was repurposed for production, but the VR this thing could do would make you puke in 2 seconds flat!";
                unlockLevel = 40;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -425, 0, id), new ComponentEffect(ComponentType.heat, 425, 0, id), new ComponentEffect(ComponentType.production, 100, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip7, 12), new Resource(ResourceType.chip8, 6) };
                break;

            //RAM
            case 400:
                // RAM adds a ram amount next to a small power draw. From id 401 on, the heat
                // output exceeds the power draw: 401 draws 2 power but adds 4 heat for 5 ram, and
                // 407 draws 50 power and adds 70 heat for 75 ram.
                type = (ComponentType.ram);
                name = "SRAM";
                desc = "Not static RAM, this is sheep RAM, which I guess technically isn't RAM at all.  This raises your production rate cap";
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -1, 0, id), new ComponentEffect(ComponentType.heat, 1, 0, id), new ComponentEffect(ComponentType.ram, 2, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip1, 3) };
                break;

            case 401:
                type = (ComponentType.ram);
                name = "ORAM";
                desc = "Onion RAM.  Smelly, but gets the job done.  This raises your production rate cap";
                unlockLevel = 5;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -2, 0, id), new ComponentEffect(ComponentType.heat, 4, 0, id), new ComponentEffect(ComponentType.ram, 5, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip1, 10), new Resource(ResourceType.chip2, 3) };
                break;

            case 402:
                type = (ComponentType.ram);
                name = "CRAM";
                desc = "Cow RAM.  With this RAM your production can really get mooving.  Sorry, that was truly terrible.  This raises your production rate cap";
                unlockLevel = 8;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -6, 0, id), new ComponentEffect(ComponentType.heat, 8, 0, id), new ComponentEffect(ComponentType.ram, 10, 0, id) };
                // From id 402 on, the second cost chip sits two tiers above the first. It runs
                // from chip1 with chip3 here up to chip6 with chip8 at id 407, always 3 of the
                // higher chip.
                cost = new List<Resource>() { new Resource(ResourceType.chip1, 20), new Resource(ResourceType.chip3, 3) };
                break;

            case 403:
                type = (ComponentType.ram);
                name = "RRAM";
                desc = "Rune RAM.  You thought all RAM was animal-based?  Wrong again!  This raises your production rate cap";
                unlockLevel = 12;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -10, 0, id), new ComponentEffect(ComponentType.heat, 12, 0, id), new ComponentEffect(ComponentType.ram, 15, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip2, 20), new Resource(ResourceType.chip4, 3) };
                break;

            case 404:
                type = (ComponentType.ram);
                name = "BRAM";
                desc = "Bat RAM.  Na-na-na-na-na-na-na-na-na-na-na-na-na Bat RAM!  This raises your production rate cap";
                unlockLevel = 16;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -14, 0, id), new ComponentEffect(ComponentType.heat, 19, 0, id), new ComponentEffect(ComponentType.ram, 22, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip3, 20), new Resource(ResourceType.chip5, 3) };
                break;

            case 405:
                type = (ComponentType.ram);
                name = "PRAM";
                desc = "Panda RAM.  Apparently super dumb, but you don't need brains right here.  This raises your production rate cap";
                unlockLevel = 20;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -20, 0, id), new ComponentEffect(ComponentType.heat, 26, 0, id), new ComponentEffect(ComponentType.ram, 30, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip4, 20), new Resource(ResourceType.chip6, 3) };
                break;

            case 406:
                type = (ComponentType.ram);
                name = "DRAM";
                desc = "Dragon RAM.  Make sure it doesn't fly away.  This raises your production rate cap";
                unlockLevel = 25;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -30, 0, id), new ComponentEffect(ComponentType.heat, 40, 0, id), new ComponentEffect(ComponentType.ram, 45, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip5, 20), new Resource(ResourceType.chip7, 3) };
                break;

            case 407:
                type = (ComponentType.ram);
                name = "GCRAM";
                desc = "Gelatinous Cube RAM.  Clearly, obviously, the best RAM.  Just be careful while handling it.  This raises your production rate cap";
                unlockLevel = 30;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -50, 0, id), new ComponentEffect(ComponentType.heat, 70, 0, id), new ComponentEffect(ComponentType.ram, 75, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip6, 20), new Resource(ResourceType.chip8, 3) };
                break;

            //Storage
            case 500:
                // Storage amounts grow fourfold per tier, following 10000 × 4^N with N the id's
                // last digit. That gives 10000 here, 40000 at 501, 640000 at 503 and 163840000 at
                // 507.
                type = (ComponentType.storage);
                name = "Bucket";
                desc = "Old school tech, I like it.  Need to store something?  Put it in a bucket.";
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -1, 0, id), new ComponentEffect(ComponentType.heat, 1, 0, id), new ComponentEffect(ComponentType.storage, 10000, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip1, 2) };
                break;

            case 501:
                type = (ComponentType.storage);
                name = "Satchel";
                desc = "Sophisticated storage, at least compared to a bucket";
                unlockLevel = 3;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -3, 0, id), new ComponentEffect(ComponentType.heat, 2, 0, id), new ComponentEffect(ComponentType.storage, 40000, 0, id) };
                // The second cost entry is 2 of chip N+1, N being the last digit. The first entry
                // is chip1 at 10, 20 and 30 for ids 501 to 503, then 30 of chip2 through chip5 for
                // ids 504 to 507.
                cost = new List<Resource>() { new Resource(ResourceType.chip1, 10), new Resource(ResourceType.chip2, 2) };
                break;

            case 502:
                type = (ComponentType.storage);
                name = "Semi-Floppy Disk";
                desc = "It is floppy or is it not floppy?  No one knows!";
                unlockLevel = 6;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -10, 0, id), new ComponentEffect(ComponentType.heat, 6, 0, id), new ComponentEffect(ComponentType.storage, 160000, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip1, 20), new Resource(ResourceType.chip3, 2) };
                break;

            case 503:
                type = (ComponentType.storage);
                name = "Fist Drive";
                desc = "Well, it is definitely bigger than a thumb and you need to hold it in your fist, so what else should it be called?";
                unlockLevel = 10;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -20, 0, id), new ComponentEffect(ComponentType.heat, 12, 0, id), new ComponentEffect(ComponentType.storage, 640000, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip1, 30), new Resource(ResourceType.chip4, 2) };
                break;

            case 504:
                type = (ComponentType.storage);
                name = "Storage Rune";
                desc = "How can a rune store compute?  How can your mom be so fat?  Some questions just can't be answered.";
                unlockLevel = 15;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -30, 0, id), new ComponentEffect(ComponentType.heat, 20, 0, id), new ComponentEffect(ComponentType.storage, 2560000, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip2, 30), new Resource(ResourceType.chip5, 2) };
                break;

            case 505:
                type = (ComponentType.storage);
                name = "Solid Stench Drive";
                desc = "Stores compute using unqiue stench-based technology.  Works great, but watch out for off gassing - no open flames!";
                unlockLevel = 21;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -50, 0, id), new ComponentEffect(ComponentType.heat, 30, 0, id), new ComponentEffect(ComponentType.storage, 10240000, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip3, 30), new Resource(ResourceType.chip6, 2) };
                break;
            case 506:
                type = (ComponentType.storage);
                name = "Redundant Storage Platters";
                desc = "Be careful that no one RAIDs this, you know what I mean?";
                unlockLevel = 26;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -80, 0, id), new ComponentEffect(ComponentType.heat, 50, 0, id), new ComponentEffect(ComponentType.storage, 40960000, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip4, 30), new Resource(ResourceType.chip7, 2) };
                break;
            case 507:
                type = (ComponentType.storage);
                name = "Holographic Storage";
                desc = "I don't know how a hologram can store stuff, but the stuff is made up, just like the hologram, so maybe that's why";
                unlockLevel = 32;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, -120, 0, id), new ComponentEffect(ComponentType.heat, 75, 0, id), new ComponentEffect(ComponentType.storage, 163840000, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip5, 30), new Resource(ResourceType.chip8, 2) };
                break;

            //Utility
            case 600:
                // This widget lists two heat effects: -1 with third argument 300 first, then +8
                // with 0. GetBaseValue(ComponentType.heat) therefore returns -1, not 8. Its
                // powerSource amount is +2, so, unlike the other non-generator ids here, its base
                // power value is positive.
                type = (ComponentType.utility);
                name = "Wonderfully Weird Widget";
                desc = "Does a little bit of everything, but not very well.  Honestly should not even exist.";
                unlockLevel = 8;
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.heat, -1, 300, id), new ComponentEffect(ComponentType.heat, 8, 0, id), new ComponentEffect(ComponentType.powerSource, 2, 0, id), new ComponentEffect(ComponentType.ram, 1, 0, id), new ComponentEffect(ComponentType.storage, 5000, 0, id), new ComponentEffect(ComponentType.production, 0.5f, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip1, 25) };
                break;

            case 601:
                type = (ComponentType.utility);
                name = "Dr. Roboto";
                desc = "Increases the function of all surrounding cells, including heat production and power usage";
                unlockLevel = 12;
                // The five effects built with ModType.mult all use 1.2 and third argument 300. The
                // last effect, heat +16, is built without a ModType argument. GetBaseValue ignores
                // ModType, so it returns 1.2 for heat rather than 16, and 1.2 for powerSource,
                // ram, production and storage.
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, 1.2f, 300, id, ModType.mult), new ComponentEffect(ComponentType.ram, 1.2f, 300, id, ModType.mult), new ComponentEffect(ComponentType.production, 1.2f, 300, id, ModType.mult), new ComponentEffect(ComponentType.storage, 1.2f, 300, id, ModType.mult), new ComponentEffect(ComponentType.heat, 1.2f, 300, id, ModType.mult), new ComponentEffect(ComponentType.heat, 16, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip2, 50) };
                break;

            case 602:
                type = (ComponentType.utility);
                name = "Energy Eliminator";
                desc = "Reduces the power consumption of all surrounding cells... but also reduces the power generation of all surrounding cells";
                unlockLevel = 16;
                // GetBaseValue returns 0.8 for powerSource and 15 for heat here. The heat comes
                // from a separate effect built without a ModType argument and with third argument
                // 0.
                effects = new List<ComponentEffect> { new ComponentEffect(ComponentType.powerSource, .8f, 300, id, ModType.mult), new ComponentEffect(ComponentType.heat, 15, 0, id) };
                cost = new List<Resource>() { new Resource(ResourceType.chip2, 50) };
                break;
        }
    }
    /// <summary>
    /// Scans effects in list order and returns the amount of the first one whose effectType equals
    /// the argument. Later effects of the same type and any ModType are ignored. The parameter type
    /// hides the field of the same name, so the comparison uses the argument. For id 300,
    /// production gives 1; for id 600, heat gives -1.
    /// </summary>
    public float GetBaseValue(ComponentType type)
    {
        foreach (ComponentEffect e in effects)
            if (e.effectType == type)
                return e.amount;
        // A category with no matching effect yields 0, for example ram on any power source or
        // storage on id 300.
        return 0;
    }
    public Sprite GetImage()
    {
        // Builds a path such as Icons/UI/computing/components/205 and loads it from a Resources
        // folder. Resources.Load returns null when no sprite exists there, and each call loads
        // again because nothing is cached in this class.
        return Resources.Load<Sprite>("Icons/UI/computing/components/" + id.ToString());
    }
    public Sprite GetPatternImage()
    {
        // Only the first effect with a nonzero applicationPattern counts. If several effects share
        // one value, a single sprite such as pattern/300 stands for all of them, and a different
        // value in a later effect would never be shown.
        foreach (ComponentEffect effect in effects)
            if (effect.applicationPattern != 0)
                return Resources.Load<Sprite>("Icons/UI/computing/pattern/" + effect.applicationPattern.ToString());
        // Reached when no effect has a nonzero applicationPattern, so callers get null and must
        // check it before using the sprite.
        return null;
    }
}
