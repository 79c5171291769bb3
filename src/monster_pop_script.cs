using UnityEngine;

/// <summary>
/// Shared values of the monster pop-up: the price colours and the collection attack bonus in
/// percent, which stays 0 with no collection in these scripts. game_manager_script sets the
/// colours where the scene starts.
/// </summary>
public static class monster_pop_script
{
    public static Color color_orange;
    public static Color color_gray;
    public static int chk_monster_power_total_all;
}
