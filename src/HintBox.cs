/*
 * Runs a chain of tutorial hints, one box at a time: each box shows a text, at most one labelled
 * arrow, sits at a local position and keeps the id of the hint that follows it. SetupNextHint
 * stores the GameManager reference and that id, and PositionBox, SetArrows and SetText fill in
 * what the box shows. When ClickOK runs, it looks the stored id up in one large switch. For a
 * matching case it passes that hint's arrow direction, coordinates, text, optional label and
 * optional further id to GM.GenerateHintBox, then destroys this box's GameObject. An id with no
 * case, including the 0 default, only closes the box.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// One instance holds one visible hint plus the id that ClickOK looks up. All fields are public, so
/// Unity serializes them and they can be wired in the Inspector or set by another script. The
/// methods read or write these fields directly and keep no other state.
/// </summary>
public class HintBox : MonoBehaviour
{
    /// <summary>
    /// Root moved by PositionBox. The coordinates go into localPosition, so they are relative to
    /// this Transform's parent. The same numbers land somewhere else if the box is parented
    /// elsewhere.
    /// </summary>
    public Transform hintBox;
    /// <summary>
    /// Indexed by the integer value of an ArrowDirection, so element order must follow the enum's
    /// declaration order. The array must be longer than the highest direction value passed to
    /// SetArrows, or the lookup throws IndexOutOfRangeException.
    /// </summary>
    public Transform[] arrows;
    /// <summary>
    /// Parallel to arrows: the label for a direction sits at the same index as its arrow. It needs
    /// at least as many elements for the same reason.
    /// </summary>
    public TextMeshProUGUI[] arrowLabels;
    /// <summary>
    /// Receives the whole hint sentence from SetText, which overwrites it; nothing appends to it.
    /// </summary>
    public TextMeshProUGUI hintText;
    /// <summary>
    /// ClickOK dereferences this in every case, so it must be assigned, normally through
    /// SetupNextHint, before ClickOK runs with an id that has a case. For 0 or any unmatched id it
    /// is never touched.
    /// </summary>
    public GameManager GM;
    /// <summary>
    /// Key for the switch in ClickOK. 0 and any value without a case end the tutorial chain. No
    /// code here changes it after SetupNextHint, so one box yields at most one follow-up request.
    /// </summary>
    public int nextHintID;

    /// <summary>
    /// Advances the tutorial by exactly one step. It finds the case for nextHintID, hands that
    /// hint's layout and text to GM.GenerateHintBox, then destroys this box. Calls that end with a
    /// number name another case label in this switch, so following those numbers traces each chain.
    /// Calls without one end the chain as far as this switch shows.
    /// </summary>
    public void ClickOK()
    {
        // Case labels are grouped by feature but not always in the order the player sees them.
        // Follow the trailing id of each call, not the label order. Missing ids such as 0, 500,
        // 817 or 187 fall through with no call.
        switch (nextHintID)
        {
            //0 is the default end-case - nothing more to click

            //overworld flow first time - 10
            case 10:
                // The overworld chain runs 10 → 13 → 14 → 11 → 12 → 15. 10 and 13 both point at
                // the right-hand stats area before 11 and 12 cover basic info and rewards, and 15
                // closes it with the start button.
                GM.GenerateHintBox(ArrowDirection.right, 148, 224, "Perhaps most importantly, this box shows you the average enemy damage, block, and stats for this map.  Use this as a survival guide.", "Look\nHere!", 13);
                break;
            case 11:
                // 11 is reached only from 14, so its place in the label order says nothing about
                // when it appears.
                GM.GenerateHintBox(ArrowDirection.right, 0, -75, "Basic info like map zones and size can be seen here - larger maps will take more time to explore", "Look\nHere!", 12);
                break;
            case 12:
                // Points down at the rewards area and hands on to 15, so editing this trailing id
                // changes which hint ends the overworld chain.
                GM.GenerateHintBox(ArrowDirection.down, 517, -64, "Rewards for competing a map are shown here.  The lock icon means something will be unlocked if you complete the map.", "Look\nHere!", 15);
                break;
            case 13:
                GM.GenerateHintBox(ArrowDirection.right, 116, 149, "More in depth map stats can be found here, like how long you've spent on the map, what you've gained, and what enemies are there.", "Look\nHere!", 14);
                break;
            case 14:
                // 14 hands back to 11, the lowest label in this group. Changing the order of the
                // walkthrough means rewiring these trailing ids, not moving the case blocks.
                GM.GenerateHintBox(ArrowDirection.right, 263, 149, "This button will show you all the different stuff you've acquired from the map and how many things you have yet to get.", "Look\nHere!", 11);
                break;
            case 15:
                // No trailing id, so this is the last box of the overworld chain. Its label ends
                // in "!" like the rest of this group, while most later groups drop it.
                GM.GenerateHintBox(ArrowDirection.down, 517, -161, "When you're ready, click here to start exploring this overworld.", "Click\nHere!");
                break;

            //fortress first building 20
            case 20:
                // The fortress chain starts at 19, which leads here, then runs 20 → 21 → 22 → 23.
                // No call in this switch names 19, so the first box must come from a nextHintID
                // set elsewhere, for example through SetupNextHint.
                GM.GenerateHintBox(ArrowDirection.upLeft, -432, 171, "Click this icon to see a summary of Fortress stuff and buy upgrades - you can do this with all future features as well", "Look\nHere", 21);
                break;
            case 19:
                // Entry point of the first fortress chain. It points up at the building-space
                // display before the feature-icon hint in 20.
                GM.GenerateHintBox(ArrowDirection.up, 254, 132, "Here is your available building space - you need space to build stuff.  If you're running out, you need to clear some tunnels using that button to the right.", "Look\nHere", 20);
                break;
            case 21:
                GM.GenerateHintBox(ArrowDirection.up, -109, 121, "This is the fortress XP bar.  Gains levels by building and producing stuff.  Levels earn upgrade points.", "Look\nHere", 22);
                break;
            case 22:
                GM.GenerateHintBox(ArrowDirection.up, -539, 133, "This is the fortress name, click it to change it to some other random name", "Look\nHere", 23);
                break;
            case 23:
                // Ends the first fortress chain and passes only direction, coordinates and text.
                // Any label shown then comes from whatever GenerateHintBox uses when none is
                // given.
                GM.GenerateHintBox(ArrowDirection.up, 230, 56, "Now click this button to switch to utility buildings where you can find the Tavern");
                break;
            case 24:
                // Second fortress chain, 24 → 25 → 26 → 27. Nothing here links it to 23, so it
                // starts from its own nextHintID.
                GM.GenerateHintBox(ArrowDirection.down, 243, 272, "These boxes show the resources (and sometimes items) required to build this", "Look\nHere", 25);
                break;
            case 25:
                GM.GenerateHintBox(ArrowDirection.down, 358, 0, "This shows how much space the building requires", "Look\nHere", 26);
                break;
            case 26:
                GM.GenerateHintBox(ArrowDirection.down, 50, -10, "This shows how much time it will take to build", "Look\nHere", 27);
                break;
            case 27:
                // Last building hint. downRight is the only direction change in this group, and no
                // id follows.
                GM.GenerateHintBox(ArrowDirection.downRight, 215, -37, "Now click the constuct button to... uh... start construction on that building");
                break;


            //dungeon delving first time - 30
            case 31:
                // 31 stands alone. The main dungeon chain is 30 → 32, and the label order (31
                // before 30) is not the display order.
                GM.GenerateHintBox(ArrowDirection.down, 346, 149, "You found the dungeon while adventuring in the overworld - click here to select it");
                break;
            case 30:
                // Points right at the dungeon size and goals box and continues to 32, which ends
                // this short chain.
                GM.GenerateHintBox(ArrowDirection.right, 11, -108, "This shows the size of the dungeon and what you need to do to clear it - pay attention!", "Look\nHere", 32);
                break;
            case 32:
                // End of the 30 → 32 chain; the next dungeon hints start again at 33 from a
                // separate nextHintID.
                GM.GenerateHintBox(ArrowDirection.down, 524, -164, "Click here to delve into the dungeon when you're ready - you should be able to solo this one");
                break;
            case 33:
                // In-dungeon chain: 33 → 34 → 35 → 37. 36 is skipped and sits outside the chain as
                // a standalone event hint.
                GM.GenerateHintBox(ArrowDirection.down, -576, -165, "Track your progress on completion goals here - must have all green checks to complete the dungeon", "Look\nHere", 34);
                break;
            case 34:
                GM.GenerateHintBox(ArrowDirection.down, 251, -121, "You will find dungeon tickets in various ways and then you can spend them on ways to make your dungeon run easier", "Look\nHere", 35);
                break;
            case 35:
                // 35 jumps to 37, not 36. Renumbering 36 into this range would change nothing
                // unless this trailing id changes too.
                GM.GenerateHintBox(ArrowDirection.down, -141, -176, "If you must flee, use this button.  The dungeon will reset to a new random configuration and you will have to start over!", "Look\nHere", 37);
                break;
            case 37:
                // Closes the 33 chain; no id follows.
                GM.GenerateHintBox(ArrowDirection.down, -202, -39, "Finally, note that your current location is shown here", "Look\nHere");
                break;

            case 36:
                // Standalone hint for event choices. No call names 36, so it is shown only when
                // set directly.
                GM.GenerateHintBox(ArrowDirection.right, -344, -159, "For each event, you have choices - success is based on the stat shown and number is how the value of that stat afffects the success chance", "Look\nHere");
                break;


            //adventure bag first view - 40
            case 40:
                // Adventure bag chain: 40 → 41 → 42 → 43 → 44, taken in plain ascending order.
                GM.GenerateHintBox(ArrowDirection.up, 251, 129, "You can see other types of items by using these buttons", "Look\nHere", 41);
                break;
            case 41:
                GM.GenerateHintBox(ArrowDirection.up, 163, 133, "This button will take you to the materials inventory.  Materials are enemy drops, often referred to as loot.", "Look\nHere", 42);
                break;
            case 42:
                GM.GenerateHintBox(ArrowDirection.up, 323, 133, "This button will take you to the special items inventory.  Those items can used at any time for special benefits.", "Look\nHere", 43);
                break;
            case 43:
                // The only "Click\nHere" in the bag chain; it points at the item list, and the
                // chain continues to 44.
                GM.GenerateHintBox(ArrowDirection.right, 5, 133, "Click an item here to move it to the adventure bag.  Only items in the adventure bag will be used during combat.  Click an item in the bag to remove them.", "Click\nHere", 44);
                break;
            case 44:
                // ArrowDirection.none with 0, 0 places a note-only box. If this direction reaches
                // SetArrows, the early return there shows no arrow, so the "Note!" label has
                // nowhere to appear.
                GM.GenerateHintBox(ArrowDirection.none, 0, 0, "IMPORTANT!  You cannot add/remove items to the adventure bag while in a dungeon or infinity portal, make sure you have what you need before entering!", "Note!");
                break;

            //Blacksmith panel intro - 50
            case 50:
                // Blacksmith chain 50 → 51; 51 ends it with a click prompt on the feature icon.
                GM.GenerateHintBox(ArrowDirection.up, 61, 202, "Blacksmith resources that you gain from salvaging will be displayed in this area whenever you visit the Blacksmithery", "Look\nHere", 51);
                break;
            case 51:
                GM.GenerateHintBox(ArrowDirection.upLeft, -436, 172, "Click the feature icon to see all your Blacksmithery bonuses and to spend your upgrade points", "Click\nHere");
                break;

            //DoughJough Intro - 60
            case 60:
                // DoughJough intro chain 60 → 61; 61 passes no further id.
                GM.GenerateHintBox(ArrowDirection.down, 0, 173, "Training is how to improve those abilities, but a foreman will train more slowly for each thing currently being built", "Look\nHere", 61);
                break;
            case 61:
                GM.GenerateHintBox(ArrowDirection.right, 402, 74, "You'll get other foremen, shown here.  you can change your head foremen whenever, but the demoted one will pout for a while", "Look\nHere");
                break;

            //tavern first view - 70
            case 70:
                // Tavern chain 70 → 71 → 72. 71 and 72 both point down, with 0 as the y
                // coordinate.
                GM.GenerateHintBox(ArrowDirection.right, 135, 184, "This box shows you how many portals you've opened to each map type", "Look\nHere", 71);
                break;
            case 71:
                GM.GenerateHintBox(ArrowDirection.down, -427, 0, "Click here to open a portal to the next overworld.  The odds of success are usually very good.", "Look\nHere", 72);
                break;
            case 72:
                GM.GenerateHintBox(ArrowDirection.down, 27, 0, "Click here to open a portal to a new secret area.  Odds of success will go up each time you fail.", "Look\nHere");
                break;

            //hire hero first view - 90
            case 90:
                // Hire-hero chain 90 → 91 → 92 → 93 → 94. Directions vary across down, up, left,
                // upLeft and upRight as the box moves around the panel.
                GM.GenerateHintBox(ArrowDirection.down, -272, -64, "Once you select a hero, click here to hire them - costs go up for each hero and rarer heroes cost more to hire.", "Look\nHere", 91);
                break;
            case 91:
                GM.GenerateHintBox(ArrowDirection.up, 265, 123, "When this timer reaches 0, these heroes will leave and new ones will arrive", "Look\nHere", 92);
                break;
            case 92:
                GM.GenerateHintBox(ArrowDirection.left, -289, -322, "This box shows you the current odds for hero rarities to show up.  Increase the max rarity by upgrading the tavern.", "Look\nHere", 93);
                break;
            case 93:
                GM.GenerateHintBox(ArrowDirection.upLeft, -290, -67, "You can tip the barkeep to hear some juicy gossip.  There is some worthwhile information to be gained from him.", "Look\nHere", 94);
                break;
            case 94:
                // Ends the hire-hero chain.
                GM.GenerateHintBox(ArrowDirection.upRight, -58, -67, "You can also pay the barkeep to throw these heroes out so new ones can come in - but it'll get more expensive each time you do it!", "Look\nHere");
                break;

            //presets first view - 100
            case 100:
                // Presets start as 100 → 101, and 101 ends without an id. The team-management
                // hints 102 → 103 → 104 → 105 form a separate chain entered by its own id.
                GM.GenerateHintBox(ArrowDirection.upLeft, -429, 179, "As with all features, click the feature icon to see bonuses and additional information about expeditions", "Look\nHere", 101);
                break;
            case 101:
                GM.GenerateHintBox(ArrowDirection.up, -148, -363, "This is your first (and right now only) expedition team - click a button to either manage the team or choose an expedition for it to go on", "Look\nHere");
                break;
            case 102:
                // Entry of the second presets chain; no call in this switch names 102.
                GM.GenerateHintBox(ArrowDirection.up, -427, -92, "You can assign workers to a team to help it out, but only when the team is not currently on an expedition", "Look\nHere", 103);
                break;
            case 103:
                GM.GenerateHintBox(ArrowDirection.down, 0, 218, "Use upgrade points on these 5 upgrades - you probably want mostly distance on your first team to help reach the further expeditions", "Look\nHere", 104);
                break;
            case 104:
                GM.GenerateHintBox(ArrowDirection.downRight, 231, 121, "Unlike the other upgrades, this one has a drawback.  Hiring muscle to improve your success chance reduces speed and increases costs.", "Look\nHere", 105);
                break;
            case 105:
                // Ends the 102 chain.
                GM.GenerateHintBox(ArrowDirection.downRight, 364, 183, "You can use platinum mullets to reset the upgrades - this will get more expensive each time you do it", "Look\nHere");
                break;

            //hero manager panel first view - 110
            case 110:
                // 110 and 112 are each one-box hints with no successor, and 111 and 113 have no
                // case. The skill hints form their own chain, 114 → 115 → 116.
                GM.GenerateHintBox(ArrowDirection.up, -283, -28, "Click the hero whose activity you want to change - this one is doing nothing, so let's change that", "Click\nHere");
                break;
            case 112:
                GM.GenerateHintBox(ArrowDirection.up, 106, -194, "Here are all the currently available activities - you should choose Exploring to give your first hero some help, but it is up to you", "Look\nHere");
                break;
            case 114:
                // Start of the skills chain 114 → 115 → 116; 116 closes it with no id.
                GM.GenerateHintBox(ArrowDirection.up, 92, -111, "Equippable skills will be shown here and if you click on them, you'll be given the option to equip them.", "Look\nHere", 115);
                break;
            case 115:
                GM.GenerateHintBox(ArrowDirection.down, 92, -67, "Unequippable skills (default skills of other classes) are shown here for your viewing pleasure.", "Look\nHere", 116);
                break;
            case 116:
                GM.GenerateHintBox(ArrowDirection.downLeft, -251, -214, "Later, when you have lots of skills, you can set up custom loadouts and save and switch between them with this button.", "Look\nHere");
                break;

            //ACheeseMinery first view - 120
            case 120:
                // Shop chain 120 → 121 → 122 → 123. 120 uses ArrowDirection.none at 0, 0 yet still
                // passes a "Look\nHere" label, which no arrow displays if the direction reaches
                // SetArrows.
                GM.GenerateHintBox(ArrowDirection.none, 0, 0, "You'll earn and spend market credits in a variety of ways in these various shops.", "Look\nHere", 121);
                break;
            case 121:
                GM.GenerateHintBox(ArrowDirection.upRight, 351, -92, "This is the A Cheese Mintery where you can view achievement requirements and rewards", "Look\nHere", 122);
                break;
            case 122:
                GM.GenerateHintBox(ArrowDirection.up, 30, -146, "This is the Mulleteria where you can spend your Dragon Mullets for rad upgrades and bonuses.", "Look\nHere", 123);
                break;
            case 123:
                // End of the shop chain, pointing at the quest shop entry.
                GM.GenerateHintBox(ArrowDirection.upLeft, -257, -85, "For now, let's visit Quester's Fest", "Click\nHere");
                break;

            //Quest Page first view - 1231
            case 1231:
                // Quest page chain 1231 → 1232 → 1233 → 1234. The ids are four digits but are
                // matched like any other int. Only the trailing numbers link them, not the 123
                // prefix.
                GM.GenerateHintBox(ArrowDirection.up, 81, 195, "This is your quest crest amount.  Earn them by completing quests.", "Look\nHere", 1232);
                break;
            case 1232:
                GM.GenerateHintBox(ArrowDirection.upRight, 388, 31, "These timers show you when quests will reset and when you'll gain flushes - flushes are capped at 10 or your Fest level, whichever is higher", "Look\nHere", 1233);
                break;
            case 1233:
                GM.GenerateHintBox(ArrowDirection.up, -203, -13, "Click here to enter the crest store and spend your crests", "Click\nHere", 1234);
                break;
            case 1234:
                // Ends the quest chain with no label or id argument.
                GM.GenerateHintBox(ArrowDirection.right, -502, 23, "Click on any quest to see more details, claim it, or flush it (reject it for a new one)");
                break;

            //Alchemist first view - 124
            case 124:
                // Alchemist chain 124 → 125 → 126 → 127 → 128. Its ids sit right after the 120s
                // shop group, so adding a shop hint at 124 would collide with this one.
                GM.GenerateHintBox(ArrowDirection.upRight, -36, -161, "This is the exchange rate box.  You can do 2 things at the Alchemist: transmute and transmogrify", "Look\nHere", 125);
                break;
            case 125:
                // 125 and 126 pass ArrowDirection.none and an empty label, so they are text-only
                // boxes at the same coordinates as the boxes before and after them. The box does
                // not jump between steps.
                GM.GenerateHintBox(ArrowDirection.none, -36, -161, "Transmuting is converting a type of resource to a higher or lower tier of the same type.", "", 126);
                break;
            case 126:
                GM.GenerateHintBox(ArrowDirection.none, -36, -161, "Transmogrifying is converting a resource of one type into a resource of another type at the same tier.", "", 127);
                break;
            case 127:
                GM.GenerateHintBox(ArrowDirection.upRight, -36, -161, "Transmuting and transmogrifying have their own speeds and costs that you can see in this box", "Look\nHere", 128);
                break;
            case 128:
                // Ends the alchemist chain with a click prompt on the vat.
                GM.GenerateHintBox(ArrowDirection.upLeft, -358, -163, "To get started, click your vat to decide what to load it with and what to convert it to", "Click\nHere");
                break;

            //Apothecary first view - 129
            case 129:
                // Apothecary order is 130 → 129 → 131. 130 hands to 129, and 129 skips to 131, so
                // 129 is the middle step even though it is the lowest label.
                GM.GenerateHintBox(ArrowDirection.up, -213, 128, "This is your apothecary level.  Just about anything you do here will give you apothecary XP and each level will give you 2 upgrade points.", "Look\nHere", 131);
                break;
            case 130:
                // Entry point of the apothecary chain.
                GM.GenerateHintBox(ArrowDirection.up, 189, 120, "These are upgrade points, used to upgrade the apothecary in the upgrade screen", "Look\nHere", 129);
                break;
            case 131:
                // Ends the 130 chain.
                GM.GenerateHintBox(ArrowDirection.downRight, -441, 113, "Go ahead and click on any function to see what you can do there.", "Click\nThese");
                break;
            case 132:
                // 132 and 133 are standalone boxes, each shown on its own id.
                GM.GenerateHintBox(ArrowDirection.right, 121, 29, "The items here will refresh when this timer reaches zero.  Speed this process up and get more and better items through upgrades on the upgrade screen.", "Look\nHere");
                break;
            case 133:
                GM.GenerateHintBox(ArrowDirection.left, 139, -33, "Once something is stored, you can retrieve it by clicking on it over here and choosing how many to bring back.  Storing items costs 1 apothecary credit per hour per item.", "Look\nHere");
                break;
            case 134:
                // Two-step chain 134 → 135 for the distiller panel.
                GM.GenerateHintBox(ArrowDirection.left, -11, 26, "You'll see the output item of that function (if any) here and below, the expected amount, duration, and cost of the procedure.", "Look\nHere", 135);
                break;
            case 135:
                GM.GenerateHintBox(ArrowDirection.down, -118, 9, "Finally, adjust how many you want to concentrate or distill by entering the quantity in this box or using the buttons and then press 'Load Distiller'", "Look\nHere");
                break;
            case 136:
                // 136 and 137 make identical calls, so either id produces the same box.
                GM.GenerateHintBox(ArrowDirection.down, 0, 164, "Use your upgrade points to upgrade one of these 9 things.  See more info about each upgrade by hovering over the ? icon.", "Look\nHere");
                break;
            case 137:
                GM.GenerateHintBox(ArrowDirection.down, 0, 164, "Use your upgrade points to upgrade one of these 9 things.  See more info about each upgrade by hovering over the ? icon.", "Look\nHere");
                break;

            //Artifact Chamber first view - 160
            case 160:
                // Artifact chamber starts with 160 → 161; 161 ends with a "Click\nOne" prompt.
                GM.GenerateHintBox(ArrowDirection.upLeft, -433, 164, "As with most features, you can click here to see feature bonuses and upgrades", "Click\nOne", 161);
                break;
            case 161:
                GM.GenerateHintBox(ArrowDirection.left, 166, -182, "This is your artifact shelf where you can see all your available artifacts.  Click one to see details about it and so we can start charging it.", "Click\nOne");
                break;
            case 162:
                // Second artifact chain: 162 → 163 → 164 → 165 → 166 → 167. 168 stays separate.
                GM.GenerateHintBox(ArrowDirection.left, -291, 167, "This bar shows how much charge the artifact has compared to how much it needs.  It wil fill over time if the artifact is charging", "Look\nHere", 163);
                break;
            case 163:
                GM.GenerateHintBox(ArrowDirection.left, -116, 75, "This is the bonus the artifact provides.  It is always on.  This will increase when you level up the artifact, which you can do after it is fully charged.", "Look\nHere", 164);
                break;
            case 164:
                GM.GenerateHintBox(ArrowDirection.left, 35, -27, "These are the color affinities for the artifact.  If you use a charger of a color other than these, the artifact will charge much more slowly.", "Look\nHere", 165);
                break;
            case 165:
                GM.GenerateHintBox(ArrowDirection.left, 155, -311, "When an artifact is fully charged, this area will show the cost to upgrade it and give you option to do so.", "Look\nHere", 166);
                break;
            case 166:
                GM.GenerateHintBox(ArrowDirection.right, -56, -83, "This is the artifact charging area.  Right now you only have the red charger - eventually you get 7 more", "Look\nHere", 167);
                break;
            case 167:
                // Ends the 162 chain.
                GM.GenerateHintBox(ArrowDirection.right, 77, 58, "This charger is not enabled.  Click this line to enable it and get charge running from the prism to the charger.", "Click\nHere");
                break;
            case 168:
                // Standalone charger hint; no call links it to 167.
                GM.GenerateHintBox(ArrowDirection.right, 49, 206, "For now, let's load this charger with an artifact and start charging it.  Click the charger to bring up a new panel", "Click\nHere");
                break;

            //Research Wing first view - 180
            case 180:
                // Research chain 180 → 181 → 182 → 183. 180 and 181 share y 130 and both point up,
                // at two spots on the same bar.
                GM.GenerateHintBox(ArrowDirection.up, 156, 130, "Reseach needs funding - this is your current funding -you got some for free- You'll need to periodically add funds using mullets to keep research progressing.", "Look\nHere", 181);
                break;
            case 181:
                GM.GenerateHintBox(ArrowDirection.up, 435, 130, "This shows how much funding you are using per hour and how long your current funding will last, if you are using any", "Look\nHere", 182);
                break;
            case 182:
                GM.GenerateHintBox(ArrowDirection.upLeft, -424, 161, "You can click the funding icon or this feature icon to add funds or see more information about the research feature", "Look\nHere", 183);
                break;
            case 183:
                // Ends the first research chain.
                GM.GenerateHintBox(ArrowDirection.upLeft, 157, -383, "Research is conducted by teams and right now you have 1 team unlocked.  Click 'manage team' to see more about the team and start researching a project.", "Click\nHere");
                break;
            case 184:
                // Team chain 184 → 185 → 186. 188 is a lone hint, and 187 has no case.
                GM.GenerateHintBox(ArrowDirection.up, -51, -27, "Workers are assigned per team and help the team consume slurry faster, thus generating research progress faster", "Look\nHere", 185);
                break;
            case 185:
                GM.GenerateHintBox(ArrowDirection.up, 34, -321, "These are team upgrades - until you get a few upgrade points, your team will be slow, but be patient and use these points wisely", "Look\nHere", 186);
                break;
            case 186:
                GM.GenerateHintBox(ArrowDirection.down, 43, 35, "Before we can research a project, we need slurry.  Click the logs to start choosing what and how much to convert into slurry.", "Click\nHere");
                break;
            case 188:
                // Standalone box for starting a research project.
                GM.GenerateHintBox(ArrowDirection.down, 0, -65, "Now click here to start researching this project - easy!  You can change projects whenever you want.  Be sure to keep slurry loaded!", "Click\nHere");
                break;

            //Church of the Flying Spaghetti Monster first view - 200
            case 200:
                // 200 is a single box that passes no label or id. The offering screen has its own
                // chain, 201 → 202 → 203.
                GM.GenerateHintBox(ArrowDirection.downLeft, -306, -146, "To receive a blessing, you must first give an offering.  Click here to see what offering and blessing options are available.");
                break;
            case 201:
                GM.GenerateHintBox(ArrowDirection.upLeft, -354, 0, "These are your manual resets - you may use these to generate a new offering by clicking the cycle icon above the offering", "Look\nHere", 202);
                break;
            case 202:
                GM.GenerateHintBox(ArrowDirection.upRight, 327, 0, "When this timer reaches zero a random offering will be replaced with a new one", "Look\nHere", 203);
                break;
            case 203:
                // Ends the 201 chain as a text-only box at 0, 0 with ArrowDirection.none.
                GM.GenerateHintBox(ArrowDirection.none, 0, 0, "When you make an offering, a new random offering will be generated to replace it.  That's it, blessings are really simple!");
                break;

            //Hall of Eternal Knowledge first view - 210
            case 210:
                // Chain 210 → 211 → 212. The left and right arrows at y -198 point at two rows of
                // books.
                GM.GenerateHintBox(ArrowDirection.up, 258, -65, "This box shows the study rate and current book of the selected hero.  Use the arrows at the bottom of the box to rotate through heroes", "Look\nHere", 211);
                break;
            case 211:
                GM.GenerateHintBox(ArrowDirection.left, 208, -198, "These are account books - they have global effects beyond individual heroes and levels are shared.", "Look\nHere", 212);
                break;
            case 212:
                GM.GenerateHintBox(ArrowDirection.right, -127, -198, "These are hero books - they affect individual heroes and each hero has a separate level on them.  Click on any book to see more details and to start studying", "Look\nHere");
                break;

            //Garden first view - 220
            case 220:
                // Garden chains: 220 → 221 → 222, 223 alone, and 224 → 225 → 226.
                GM.GenerateHintBox(ArrowDirection.up, -213, 126, "This is your garden level.  You gain XP by growing and discovering plants.  Levels will increase garden performance and unlock upgrades.", "Look\nHere", 221);
                break;
            case 221:
                GM.GenerateHintBox(ArrowDirection.up, -156, 224, "Your unlocked plants and how much you have are shown here - right now you just haver cobbed corn available but soon you will have more", "Look\nHere", 222);
                break;
            case 222:
                GM.GenerateHintBox(ArrowDirection.left, -156, -61, "This is a garden plot.  It represents a space where you can grow plants.  Click the green arrow button and then 'Enter Manage Panel'.", "Look\nHere");
                break;
            case 223:
                // Standalone garden hint that points left at the plant selector.
                GM.GenerateHintBox(ArrowDirection.left, -13, -152, "Since the plot is idle, you should change what plant you are current growing.", "Click\nHere");
                break;
            case 224:
                // Start of the last garden chain. 224 and 225 share x -169 and differ only in y.
                GM.GenerateHintBox(ArrowDirection.left, -169, -270, "If the plot was not previously growing this plant, this is how long it takes for growth to start", "Look\nHere", 225);
                break;
            case 225:
                GM.GenerateHintBox(ArrowDirection.left, -169, -323, "If the plot was growing this plant, it will take this long to start growing instead.", "Look\nHere", 226);
                break;
            case 226:
                // Ends the garden chains.
                GM.GenerateHintBox(ArrowDirection.downLeft, -214, -227, "Now click 'Plant This Plant' to plant the plant and return to the previous window.", "Click\nHere");
                break;

            //Bionomicon first view - 500
            case 501:
                // There is no case 500, so 501 is the first id in this group with a box. It stands
                // alone.
                GM.GenerateHintBox(ArrowDirection.upLeft, -115, 26, "Before you can remulletate, you must complete the ALPHA MULLET trial.  Click this button to learn more about what is required to do that.", "Click\nHere");
                break;
            case 502:
                // Main chain here: 502 → 503 → 516 → 504 → 505 → 506 → 507 → 508 → 509 → 510 → 511
                // → 512 → 513. 516 is placed between 503 and 504 by the trailing ids, not by its
                // number.
                GM.GenerateHintBox(ArrowDirection.up, -171, -8, "You must reset your hero's level to remulletate.  The higher their level, the more prestige points you get.", "Look\nHere", 503);
                break;
            case 503:
                // Hands to 516, not 504. Inserting another step in this chain means changing this
                // id and giving the new case the old target.
                GM.GenerateHintBox(ArrowDirection.up, 90, -8, "Resetting class levels is optional.  Resetting them will get you more points, but keeping them leaves your hero with more initial power.", "Look\nHere", 516);
                break;
            case 516:
                // Reached from 503 and continues to 504. Its x of 363 lies between 503's 90 and
                // 504's 604 along the same row at y -8.
                GM.GenerateHintBox(ArrowDirection.up, 363, -8, "Resetting activity levels is optional.  Resetting them will get you more points, but keeping them makes your hero more immediately effective.", "Look\nHere", 504);
                break;
            case 504:
                GM.GenerateHintBox(ArrowDirection.up, 604, -8, "Resetting skill levels is optional.  Resetting them will get you more points, but keeping them lets your hero be more effective in combat right away.", "Look\nHere", 505);
                break;
            case 505:
                GM.GenerateHintBox(ArrowDirection.down, 37, 173, "These boxes are each a thing you can upgrade using your prestige points.  The first tab is for stats.", "Look\nHere", 506);
                break;
            case 506:
                GM.GenerateHintBox(ArrowDirection.left, -301, -155, "This is the initial value.  Stat increases on level up are partially based on the initial value, so increasing this will result in stronger heroes as they level up", "Look\nHere", 507);
                break;
            case 507:
                GM.GenerateHintBox(ArrowDirection.left, -390, -132, "This is how many times this stat has been upgraded in previous remulletations.  They will all be 0 right now, of course.", "Look\nHere", 508);
                break;
            case 508:
                GM.GenerateHintBox(ArrowDirection.left, -246, -78, "This is how many points it costs to upgrade this once.  Each level costs more than the last.  Use the arrows to raise/lower how many times to upgrade each thing.", "Look\nHere", 509);
                break;
            case 509:
                GM.GenerateHintBox(ArrowDirection.left, -144, -78, "This is how many total points are invested into this upgrade for this remulletation.", "Look\nHere", 510);
                break;
            case 510:
                GM.GenerateHintBox(ArrowDirection.left, -184, -20, "This area will show how much the selected upgrades will affect this item.", "Look\nHere", 511);
                break;
            case 511:
                GM.GenerateHintBox(ArrowDirection.left, -92, -21, "Use this button to quickly zero out added levels for an upgrade.  Note that you can't remove previously bought upgrades, they are permanent.", "Click\nHere", 512);
                break;
            case 512:
                // ArrowDirection.none at 0, 0 but with a "Click\nHere" label. It continues to 513,
                // which ends the chain by pointing at the next tab.
                GM.GenerateHintBox(ArrowDirection.none, 0, 0, "If you want to reset all upgrades quickly, change your hero - that will zero out all selected upgrades ", "Click\nHere", 513);
                break;
            case 513:
                GM.GenerateHintBox(ArrowDirection.up, -412, -169, "Let's check out the options on the damage and defense tab.", "Click\nHere");
                break;

            case 520:
                // Tab hints 520 → 521, then 531 → 532 → 533, then 540 alone, then 550 → 551. Each
                // chain ends by pointing at the next tab, and each tab's first id must be set when
                // that tab opens.
                GM.GenerateHintBox(ArrowDirection.left, -148, -40, "These upgrades are all multiplicative with others of the same type, so they're good!", "Look\nHere", 521);
                break;
            case 521:
                GM.GenerateHintBox(ArrowDirection.up, -50, -169, "Let's check out the options on the base properties tab.", "Click\nHere");
                break;

            case 531:
                // Start of the base properties tab chain 531 → 532 → 533.
                GM.GenerateHintBox(ArrowDirection.left, 134, -155, "This is for talent points.  Upgrades here will increase how many a hero has right from the start.", "Look\nHere", 532);
                break;
            case 532:
                GM.GenerateHintBox(ArrowDirection.right, -358, -155, "This is for initial XP requirement.  XP requirements are based on how much was needed for previous levels, so this will make leveling faster.", "Look\nHere", 533);
                break;
            case 533:
                GM.GenerateHintBox(ArrowDirection.up, 287, -169, "Let's check out the options on the elemental affinity tab.", "Click\nHere");
                break;

            case 540:
                // Single-box chain for the elemental affinity tab.
                GM.GenerateHintBox(ArrowDirection.up, 621, -169, "Finally, let's check out the options on the passive & rarity tab.", "Click\nHere");
                break;

            case 550:
                // Last tab chain 550 → 551; 551 ends the whole group with a text-only box.
                GM.GenerateHintBox(ArrowDirection.down, -492, -15, "You can upgrade the hero's rarity but it will cost emblems in addition to prestige points.", "Look\nHere", 551);
                break;
            case 551:
                GM.GenerateHintBox(ArrowDirection.none, 0, 0, "That's it!  Check out the derp page if you still have questions.  Good luck!", "Look\nHere");
                break;

            //Dungeon Diving first view - 700
            case 702:
                // Dungeon diving chain 702 → 703 → 704 → 705. 703 and 704 point left from nearly
                // the same x, at different heights.
                GM.GenerateHintBox(ArrowDirection.left, -328, -160, "When a hero's activity is changed to dungeon diving, they automatically start diving into the first dungeon.  You can see the name here, and duration below", "Look\nHere", 703);
                break;
            case 703:
                GM.GenerateHintBox(ArrowDirection.left, -352, 83, "This icon means the hero will rotate through dungeons.  Click it to make the hero repeat the current dungeon instead.", "Look\nHere", 704);
                break;
            case 704:
                GM.GenerateHintBox(ArrowDirection.left, -340, 152, "Click the hero image (or dungeon) to change which dungeon that hero is diving into.", "Look\nHere", 705);
                break;
            case 705:
                // Ends the 702 chain.
                GM.GenerateHintBox(ArrowDirection.up, 30, 13, "Each time you complete a dive you'll gain points you can spend on upgrades here", "Look\nHere");
                break;

            case 710:
                // Upgrade node chain 710 → 711 → 712. 710 and 711 use the same coordinates, so the
                // box stays put while only the text changes.
                GM.GenerateHintBox(ArrowDirection.left, 319, -86, "This is an upgrade node.  The bottom shows the current and max level, and the top number is the point cost for the next level.  Hover for more details.", "Look\nHere", 711);
                break;
            case 711:
                GM.GenerateHintBox(ArrowDirection.left, 319, -86, "Nodes require some/all levels in a previous node to unlock.  Leveling this node up just once will unlock the 4 around it.", "Look\nHere", 712);
                break;
            case 712:
                // The only "Hover\nHere" label in the switch; it ends the 710 chain.
                GM.GenerateHintBox(ArrowDirection.downRight, 484, -210, "Hover over this icon to see the breakdown of where your upgrade points are coming from", "Hover\nHere");
                break;

            //DoughJough first view - 740
            case 740:
                // DoughJough chains: 740 → 741 → 742 → 743, then 744 → 745 → 746, then 747 → 748 →
                // 749 → 750 → 751. Each chain ends on a box with no id.
                GM.GenerateHintBox(ArrowDirection.up, -212, 136, "This is your DoughJough level - earn XP by training heroes and levels will increase training and repair speed", "Look\nHere", 741);
                break;
            case 741:
                GM.GenerateHintBox(ArrowDirection.upRight, 310, 163, "Workers emplyed here will slightly increase both training and repair speed of all tasks", "Look\nHere", 742);
                break;
            case 742:
                GM.GenerateHintBox(ArrowDirection.none, 0, 0, "The Doughjough starts with only a few tasks available, but eventually you will unlock dozens of silly ways to pump up your heroes", "Look\nHere", 743);
                break;
            case 743:
                // Ends the first DoughJough chain.
                GM.GenerateHintBox(ArrowDirection.left, -240, 45, "Let's start by assigning a hero to 'Haul Heavy Flour Bags'", "Click\nHere");
                break;
            case 744:
                // Second DoughJough chain, for assigning a hero; 746 ends it with a text-only box.
                GM.GenerateHintBox(ArrowDirection.upLeft, -59, -114, "This number shows how fast a hero will train and is based on their current activity", "Look\nHere", 745);
                break;
            case 745:
                GM.GenerateHintBox(ArrowDirection.downLeft, -199, -276, "This toggle allows you to show/hide heroes who are already assigned to a training task", "Look\nHere", 746);
                break;
            case 746:
                GM.GenerateHintBox(ArrowDirection.none, 0, 0, "Now choose one of your heroes to assign to this task and assign them by clicking the 'assign hero' button");
                break;
            case 747:
                // Start of the task-detail chain. 748, 749 and 750 then share coordinates -334,
                // 22, so three texts in a row appear in the same place.
                GM.GenerateHintBox(ArrowDirection.left, -135, 67, "This bonus is multiplied by the hero's hero level and then added to their base stats, so a value of .5 at level 20 give +10 to that stat", "Look\nHere", 748);
                break;
            case 748:
                GM.GenerateHintBox(ArrowDirection.left, -334, 22, "This is the training item breakdown timer.  When it reaches zero, the item will break and have to be repaired, which will take a while.", "Look\nHere", 749);
                break;
            case 749:
                GM.GenerateHintBox(ArrowDirection.left, -334, 22, "After repairs are finished, it will level up and provide 10% more training progress to the assigned hero", "Look\nHere", 750);
                break;
            case 750:
                GM.GenerateHintBox(ArrowDirection.left, -334, 22, "A hero can remain assigned to the task while it is being repaired, but they will make no progress again until repairs are finished", "Look\nHere", 751);
                break;
            case 751:
                // Ends the DoughJough task-detail chain.
                GM.GenerateHintBox(ArrowDirection.none, 0, 0, "That's it!  Easy!  For more detailed explanations, visit the derp page by clicking the upper right button.");
                break;


            //Reliquary first view - 770
            case 770:
                // Reliquary chains: 770 → 771 → 772 → 773 → 774, then 775 → 776 → 777 → 778 → 779
                // → 780 → 781 → 782 → 790, then 783 → 784 → 785 → 786.
                GM.GenerateHintBox(ArrowDirection.up, -212, 136, "This is your Reliquary level - you earn XP whenever an activated relic triggers and levels will get you upgrade points", "Look\nHere", 771);
                break;
            case 771:
                GM.GenerateHintBox(ArrowDirection.upRight, 310, 163, "Workers emplyed here will slightly decrease the time needed for relics to trigger and will shorten cooldowns", "Look\nHere", 772);
                break;
            case 772:
                GM.GenerateHintBox(ArrowDirection.upLeft, -424, 161, "As always, you can click the feature icon to see more about the feature or spend feature upgrade points", "Look\nHere", 773);
                break;
            case 773:
                GM.GenerateHintBox(ArrowDirection.right, -307, 0, "This is a pedestal and it can hold an activated relic.  Activated relics give their bonuses and will trigger when their timer is up.", "Look\nHere", 774);
                break;
            case 774:
                // Ends the first reliquary chain.
                GM.GenerateHintBox(ArrowDirection.down, 43, -65, "Your inactive relics are shown here.  Click one to see some details about it.", "Look\nHere");
                break;
            case 775:
                // Relic details chain. It runs in ascending order to 782 and then jumps to 790,
                // which sits after 782 in the label order.
                GM.GenerateHintBox(ArrowDirection.right, 333, 108, "When you unequip a relic, it goes on cooldown and the equip cooldown must reach zero before you can equip it again", "Look\nHere", 776);
                break;
            case 776:
                GM.GenerateHintBox(ArrowDirection.right, 0, 66, "This line tells you how the relic can be charged.  It can only be charged when it is equipped to a hero.", "Look\nHere", 777);
                break;
            case 777:
                GM.GenerateHintBox(ArrowDirection.right, -40, 42, "This is the level and charge bar.  When a relic has enough charge, it will level up automatically - no costs involved!", "Look\nHere", 778);
                break;
            case 778:
                GM.GenerateHintBox(ArrowDirection.right, -23, -15, "When a relic is activated, the trigger time will count down, and when a relic triggers you will gain reliquary XP and whatever resources (if any) the relic produces", "Look\nHere", 779);
                break;
            case 779:
                GM.GenerateHintBox(ArrowDirection.right, -53, -130, "The bonuses shown here only apply when the relic is activated.  They will increase with each level the relic gains.", "Look\nHere", 780);
                break;
            case 780:
                GM.GenerateHintBox(ArrowDirection.right, -239, -130, "The resources shown here are gained each time the relic triggers, which only happens when activated.  They will increase with each level the relic gains.", "Look\nHere", 781);
                break;
            case 781:
                GM.GenerateHintBox(ArrowDirection.down, 509, 0, "These drawbacks are applied to the hero that has the relic equipped.  A relic must be equipped to charge.  These do not change with relic level.", "Look\nHere", 782);
                break;
            case 782:
                // Text-only box that hands on to 790, the last box of the relic details chain.
                GM.GenerateHintBox(ArrowDirection.none, 0, 0, "Note that you can right click on relics to quickly activate or deactivate them", "Look\nHere", 790);
                break;
            case 790:
                // No trailing id, so it ends the 775 chain.
                GM.GenerateHintBox(ArrowDirection.none, 0, 0, "You can activate that relic if you wish, but first maybe you should go to the equipment screen to see about equipping relics.", "Look\nHere");
                break;

            case 783:
                // Equipment-screen relic chain 783 → 784 → 785 → 786. The first three share
                // coordinates -70, -80, and 786 keeps them with ArrowDirection.none.
                GM.GenerateHintBox(ArrowDirection.right, -70, -80, "A fist icon in the bottom right means the relic is already equipped to some other hero and while you can see what it would do to your hero, you cannot equip it", "Look\nHere", 784);
                break;
            case 784:
                GM.GenerateHintBox(ArrowDirection.right, -70, -80, "A blue bolt icon in the bottom right means the relic is activated and while you can see what it would do to your hero, you cannot equip it", "Look\nHere", 785);
                break;
            case 785:
                GM.GenerateHintBox(ArrowDirection.right, -70, -80, "You can right click a relic to skip the stat comparison and just equip it straightaway", "Look\nHere", 786);
                break;
            case 786:
                // Ends the 783 chain.
                GM.GenerateHintBox(ArrowDirection.none, -70, -80, "Be careful with equipping relics - when unequipped they go on cooldown and that timer must expire before they can be equipped again!", "Look\nHere");
                break;

            //MainFrame and Foundry first view - 800
            case 800:
                // Computing chain 800 → 801 → 802 → 803 → 804 → 805. 802 is text-only with an
                // empty label, and 803 and 804 share coordinates.
                GM.GenerateHintBox(ArrowDirection.up, -212, 136, "This is your Computing level - you earn XP by printing chips and levels unlock all sorts of stuff", "Look\nHere", 801);
                break;
            case 801:
                GM.GenerateHintBox(ArrowDirection.upRight, 310, 163, "Workers emplyed here will slightly increase foundry speed and compute output - very good things!", "Look\nHere", 802);
                break;
            case 802:
                GM.GenerateHintBox(ArrowDirection.none, 0, 0, "This first screen is the Foundry.  This is where you print chips.  This earns XP and chips are used to make components in the fabricator.", "", 803);
                break;
            case 803:
                GM.GenerateHintBox(ArrowDirection.upLeft, -329, -129, "Your only foundry is printing this chip currently, which is all you can do.  Chips will be unlocked at higher levels as you can see at the top of the screen.", "Look\nHere", 804);
                break;
            case 804:
                GM.GenerateHintBox(ArrowDirection.upLeft, -329, -129, "Once unlocked, you can change chips via arrows on either side of the chip.  You can also click the chip for more details.", "Look\nHere", 805);
                break;
            case 805:
                // Ends the foundry chain by pointing at the fabricator switch.
                GM.GenerateHintBox(ArrowDirection.up, 98, -13, "You have been given 20 starter chips, so let's go to the fabricator and make some components!", "Click\nHere");
                break;

            case 810:
                // Fabricator chain 810 → 811 → 812 → 813 → 814 → 815 → 816 → 818 → 819 → 820. 816
                // skips to 818, and there is no case 817.
                GM.GenerateHintBox(ArrowDirection.upLeft, -323, -79, "Power sources generate power.  All other components need power to work.  If your mainframe lacks power, production will be limited.", "Look\nHere", 811);
                break;
            case 811:
                GM.GenerateHintBox(ArrowDirection.up, -356, -102, "Coolers reduce heat.  All other components generate heat.  If your mainframe gets too hot, production will be limited.", "Look\nHere", 812);
                break;
            case 812:
                GM.GenerateHintBox(ArrowDirection.up, -105, -102, "CPUs produce a new resource called compute.  Generating compute is the point of the mainframe.  Compute is needed for most computing upgrades.", "Look\nHere", 813);
                break;
            case 813:
                GM.GenerateHintBox(ArrowDirection.up, 148, -102, "How much compute you can gain per second is determined by your RAM.  If you gain more compute per second than you have RAM, that excess compute will be discarded.", "Look\nHere", 814);
                break;
            case 814:
                // Continues the fabricator chain to 815, which repeats this box's coordinates with
                // ArrowDirection.none.
                GM.GenerateHintBox(ArrowDirection.up, 400, -102, "Storage determines how much compute you can hold at a time.  If storage is full, any gained compute will be discarded.", "Look\nHere", 815);
                break;
            case 815:
                GM.GenerateHintBox(ArrowDirection.none, 400, -102, "Also note that if you remove storage so that compute exceeds storage, compute will decay by 1% per minute until it fits in storage again", "", 816);
                break;
            case 816:
                // Hands to 818, not 817. 818 is the text-only box at 0, 0.
                GM.GenerateHintBox(ArrowDirection.upRight, 419, -79, "Utility components either do some combination of the previous or boost existing components", "", 818);
                break;
            case 818:
                GM.GenerateHintBox(ArrowDirection.none, 0, 0, "You need at least 1 of each of the first 5 componenets on the board to start generating compute, so let's buy 1 of each", "", 819);
                break;
            case 819:
                // 819 and 820 share x -415 and y -152. 820 drops the arrow and label and ends the
                // chain.
                GM.GenerateHintBox(ArrowDirection.upLeft, -415, -152, "Left click the potato to bring up a details screen or right click to quick buy it.  Be careful to only click once, you can't afford extra purchases right now.", "Click\nHere", 820);
                break;
            case 820:
                GM.GenerateHintBox(ArrowDirection.none, -415, -152, "Repeat for each of the 5 available components and then click the mainframe button", "");
                break;
            case 825:
                // Component detail chain 825 → 826. Both point downLeft, from different
                // coordinates.
                GM.GenerateHintBox(ArrowDirection.downLeft, 161, 109, "If the component affects other cells, that effect will be shown here.  Mostly, only coolers and utility componenets affect other cells.", "Look\nHere", 826);
                break;
            case 826:
                GM.GenerateHintBox(ArrowDirection.downLeft, 323, 66, "If the component affects other cells, What cells it affects will be shown in a graphic here.  If there is no effect, this area will be empty.", "Look\nHere");
                break;
            case 830:
                // Mainframe status chain 830 → 831 → 832; 832 ends it with a click prompt.
                GM.GenerateHintBox(ArrowDirection.left, -154, -162, "These bars show the status of your heat, power, RAM, and storage at a glance.  Hover over the ? at the bottom for more details.", "Look\nHere", 831);
                break;
            case 831:
                GM.GenerateHintBox(ArrowDirection.right, 254, 24, "Here you can see your compute amount, gain rate, and how long until your storage will be full", "Look\nHere", 832);
                break;
            case 832:
                GM.GenerateHintBox(ArrowDirection.left, 240, -167, "Now click here to install a component.  Note the optimal arrangement is plant frond center, sextant/potato left & right, sheep/bucket top & bottom.  But you do you, chief. ", "Click\nHere");
                break;

            //first flee - 2000
            case 2000:
                // 2000 and 2001 are independent one-box hints. 2001 sets coordinates even though
                // its direction is none.
                GM.GenerateHintBox(ArrowDirection.none, 0, 0, "Fleeing a map is instantaneous, but feeling combat takes time, might fail, and you'll get attacked while making the attempt");
                break;
            case 2001:
                GM.GenerateHintBox(ArrowDirection.none, 505, -270, "You'll earn 1 hour of explore boost time for each 10 hours you spend offline - later on you can also buy more");
                break;



            //double prop chance - 2100
            case 2100:
                // Chain 2100 → 2101. Both use none at -175, 38, so two texts appear in the same
                // place one after the other.
                GM.GenerateHintBox(ArrowDirection.none, -175, 38, "Up to 4 properties is possible, but lower level equipment is usually limited to 1 or 2.  Higher rarities have a higher chance for more properties.", "", 2101);
                break;
            case 2101:
                GM.GenerateHintBox(ArrowDirection.none, -175, 38, "Most equipment has native properties that regularly show up, but it is also possible for random properties to appear either in addition to or instead of native ones");
                break;

            //first infinity map completing - 2200
            case 2200:
                // Chain 2200 → 2201. 2201 keeps 2200's coordinates, drops the arrow and passes an
                // empty label.
                GM.GenerateHintBox(ArrowDirection.right, 35, -331, "First completion will usually unlock stuff, but unlike other maps, subsequent completions still give good rewards that increase after each completion", "Look\nHere", 2201);
                break;
            case 2201:
                GM.GenerateHintBox(ArrowDirection.none, 35, -331, "If you find yourself a little short of platinum or dragon mullets, secret area completions are a great way to make what you need", "");
                break;

            case 2300:
                // Standalone hint, the highest id handled here.
                GM.GenerateHintBox(ArrowDirection.left, 71, -201, "You can right click this box to lock this piece of equipment and force the quest to look for a different piece that matches the requirement", "Look\nHere");
                break;
        }
        // Runs after the switch whatever the id was. The current box is removed both when a
        // follow-up was requested and when the chain ends. gameObject is the object this component
        // is on, which need not be hintBox's own object. Unity performs the destruction after the
        // current update step, so code later in this frame can still read the fields.
        Destroy(gameObject);
    }

    /// <summary>
    /// Moves the box to (x_coord, y_coord) in its parent's local space and keeps the current z. For
    /// example, 148, 224 turns a localPosition of (0, 0, 5) into (148, 224, 5).
    /// </summary>
    public void PositionBox(float x_coord, float y_coord)
    {
        // localPosition returns a Vector3 struct copy, so it must be read into a local, edited and
        // written back. Assigning hintBox.transform.localPosition.x directly does not compile.
        Vector3 pos = hintBox.transform.localPosition;
        pos.x = x_coord;
        pos.y = y_coord;
        hintBox.transform.localPosition = pos;
    }

    /// <summary>
    /// Shows one arrow and its label for the given direction. It only switches arrows on and never
    /// turns any off, so an arrow already active stays active. The label defaults to "Click\nHere"
    /// when the caller passes only a direction.
    /// </summary>
    public void SetArrows(ArrowDirection arrowToSet, string arrowMessage = "Click\nHere")
    {
        // none has no arrow of its own. Returning here keeps it from being used as an index and
        // leaves all arrows and labels as they were, so arrowMessage is ignored.
        if (arrowToSet == ArrowDirection.none) return;

        // The enum value is used directly as the array index. For a direction whose value is 2,
        // arrows[2] and arrowLabels[2] are used, so both arrays must be ordered to match the enum.
        int i = (int)arrowToSet;
        arrows[i].gameObject.SetActive(true);
        // The label string is copied as given; the "\n" in values like "Look\nHere" puts the
        // second word on its own line.
        arrowLabels[i].text = arrowMessage;
    }

    /// <summary>
    /// Replaces the whole hint text with textToSet.
    /// </summary>
    public void SetText(string textToSet)
    {
        hintText.text = textToSet;
    }

    /// <summary>
    /// Stores the GameManager used by ClickOK and the id that ClickOK will switch on. It must run
    /// before ClickOK for any id that has a case, because every case calls through GM. An id of 0
    /// makes the next ClickOK only close the box.
    /// </summary>
    public void SetupNextHint(GameManager gameManager, int id)
    {
        GM = gameManager;
        nextHintID = id;
        return;
    }
}
