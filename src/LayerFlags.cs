/// <summary>
/// This enum is used to index LayerInfo objects within LayerSets. These are used to determine 
/// which texture layers are shown on screen or should be toggled during LayerFlagSetEvents.
/// 
/// When trying to change which textures get shown you should put flags in here so you don't
/// confuse yourself when updating in the future.
/// 
/// It is extremely important that this list stays in synch with the layers defined in the Unity
/// ButtonLayers.psd file. Any time you make changes to the ButtonLayers.psd you are going to 
/// need to start here.
/// </summary>
public enum LayerFlags
{
    /// <summary>
    /// Values are implicit positions starting at 0 and are used as int flag numbers. Inserting or
    /// reordering an entry shifts every value after it, so every layer mapping after that point
    /// changes with it.
    /// </summary>
    Intro,
    SpecialEdition,
    Humans,
    Halflings,
    Gnomes,
    Orcs,
    Goblins,
    Witch,
    Alchemist,
    Bazaar,

    Tutorial0,
    Tutorial1,
    Tutorial2,
    TutorialH,
    TutorialS,
    HumanH,
    HumanS,

    AdvGuild0,
    AdvGuild1,
    AdvGuildH,
    AdvGuildS,

    DungeonAComplete,
    DungeonAH,
    DungeonAS,

    DungeonBComplete,
    DungeonBH,
    DungeonBS,

    DungeonCComplete,
    DungeonCH,
    DungeonCS,

    Taxidermist,
    TaxidermistH,
    TaxidermistS,

    TavernH,
    TavernS,

    Church0,
    Church1,
    ChurchH,
    ChurchS,

    Tower0,
    Tower1,
    TowerH,
    TowerS,

    ThiefDen0,
    ThiefDen1,
    ThiefDenH,
    ThiefDenS,

    Elves1,
    ElvesH,
    ElvesS,

    Dwarves1,
    DwarvesH,
    DwarvesS,

    Halflings1,
    HalflingsH,
    HalflingsS,

    Gnomes1,
    GnomesH,
    GnomesS,

    Blacksmith,
    Blacksmith0,
    Blacksmith1,
    BlacksmithH,
    BlacksmithS,

    Witch0,
    Witch1,
    WitchH,
    WitchS,

    Orcs1,
    OrcsH,
    OrcsS,

    Goblins1,
    GoblinsH,
    GoblinsS,

    Bank0,
    Bank1,
    BankH,
    BankS,

    Bazaar0,
    Bazaar1,
    BazaarH,
    BazaarS,

    Explorers0,
    Explorers1,
    ExplorersH,
    ExplorersS,

    Alchemist0,
    Alchemist1,
    AlchemistH,
    AlchemistS,

    SpecialEditionH,
    SpecialEditionS,
};
