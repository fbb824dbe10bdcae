/*
 * Lists the navigation kinds: root, master, detail, modal, replacing the root, and tabbed.
 */
namespace De.ZalriTix.Jalbevik.Core.Navigation.Enums
{
    public enum NavigationType
    {
        Root,
        Master,
        Detail,
        Modal,
        ReplaceRoot,
        Tabbed
    }
}
