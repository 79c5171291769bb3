using UnityEngine;

/// <summary>
/// Flags of the skills in effect. Skills 9 and 10 act while they stand in the loadout
/// (game_manager_script.skill_9_act_chk); the others while a battle skill runs.
/// </summary>
public class skill_script : MonoBehaviour
{
    public static bool skill_3_act_bool;
    public static bool skill_3_act_bool_map;
    public static bool skill_3_act_bool_pvp;
    public static bool skill_4_act_bool;
    public static bool skill_9_act_bool;
    public static bool skill_10_act_bool;
    public static bool skill_7_stop_bool_map;

    /// <summary>
    /// Skill 5 speeds the slot monsters up; the reset gives each slot back its saved speed.
    /// </summary>
    public void skill_5_speed_reset()
    {
        game_manager_script.game_manager_script_singleton.slot_all_set();
    }

    /// <summary>
    /// Cancels the running battle skills. The loadout skills 9 and 10 stay in effect.
    /// </summary>
    public void skill_act_reset()
    {
        skill_3_act_bool = false;
        skill_3_act_bool_map = false;
        skill_3_act_bool_pvp = false;
        skill_4_act_bool = false;
        skill_7_stop_bool_map = false;
        skill_5_speed_reset();
    }
}
