public partial class ItemData
{
    /// <summary>
    /// Every field here is readonly, so it can be set only in a field initializer or in an ItemData
    /// constructor; after construction an instance cannot be changed through these fields.
    /// </summary>
    public readonly int id;
    public readonly ItemType type;
    public readonly string name;
    public readonly double baseValue;
    public readonly string desc;
    /// <summary>
    /// Readonly fixes which Sprite object this field refers to, not the state of that Sprite object
    /// itself.
    /// </summary>
    public readonly UnityEngine.Sprite image;

    // ===== EQUIPMENT ATTRIBUTES =====
    public readonly double level;
    public readonly int equipTier;
    public readonly EquipSlot slot;
    public readonly int guaranteedPropertySlots;
    /// <summary>
    /// Readonly protects only the array reference, so any code that holds this array can still
    /// overwrite its elements.
    /// </summary>
    public readonly double[] optionalSlotChance;
    public readonly Element defaultElement;
    public readonly double chanceForRandomElement;

    // ===== WEAPON ATTRIBUTES =====
    public readonly WeaponType weaponType;  

    // ===== CRAFTING ATTRIBUTES =====
    public readonly bool craftable;
    public readonly float craftTimeRequired;

    // ===== ITEM USE ATTRIBUTES =====
    public readonly ItemUseScope itemUseScope;
    public readonly Element effectElement;
    public readonly TargetType targetType;
    public readonly float useSpeed;
    public readonly float useCooldown;

    // ===== REPLICATION ATTRIBUTES =====
    public readonly float replicationDelay;
    public readonly float replicateChance;
    public readonly int autoReplications;
    public readonly int concentratesTo;
    public readonly int dilutesTo;

    // ===== ECONOMY ATTRIBUTES =====
    public readonly ResourceType resourceCostType;
}
