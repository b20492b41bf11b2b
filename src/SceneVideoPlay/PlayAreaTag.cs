/*
 * Enumerates area tags; All is first, so its value is zero.
 */
namespace SceneVideoPlay
{
    // area tag enum.
    public enum PlayAreaTag
    {
        All,
        Museum,
        Main,
        Home,
        ShopHouse,
        ToownHall,
        Dungenon,
    }
}
