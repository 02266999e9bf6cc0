// Each level value is the index of its level in a world's arrays (world one's levelOne, levelTwo,
// levelTwoTA, ...; world two's indices 0 to 11 in the same order), and NULL matches no index.
namespace Enums
{
    public enum WorldLevels
    {
        LEVEL_1, LEVEL_2, LEVEL_2_TA, LEVEL_3, LEVEL_3_TA, LEVEL_4, LEVEL_4_TA, LEVEL_5, LEVEL_5_TA, LEVEL_6, LEVEL_6_TA, LEVEL_12_TA, NULL
    }

    public enum TypeOfFilesForDownload
    {
        SCENE
    }
}
