/// <summary>
/// The attack multiplier bought in the shop. Nothing here sells it: game_manager_script sets it to
/// 1, unpaid, where the scene starts.
/// </summary>
public static class shop_script
{
    public static int x2_int;
}
