/*
 * Chooses which exercises to list: all of them, relaxations only or meditations only.
 */
namespace De.ZalriTix.Jalbevik.Core.Relaxation.Enums
{
    public enum FilterOptions
    {
        ShowAll,
        Relaxations,
        Meditations
    }
}
