/*
 * Lists knowledge actions; adding to the watchlist is the only one.
 */
namespace De.ZalriTix.Jalbevik.Core.Knowledge.Enums
{
    public enum KnowledgeActionEnum
    {
        AddToWatchlist
    }
}
