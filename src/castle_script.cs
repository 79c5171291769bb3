using UnityEngine;

/// <summary>
/// The castle the slot monsters hit. On the invasion map the hit goes to the invasion castle;
/// elsewhere the stage castle takes it, and each drop pays the hit's damage in gold.
/// </summary>
public class castle_script : MonoBehaviour
{
    public invasion_script invasion_manager_invasion_script;
    decimal last_damage;

    public void castle_hp_set(decimal damage)
    {
        last_damage = damage;
        if (game_manager_script.game_state == "map")
        {
            invasion_manager_invasion_script.invasion_castle_hp_set(damage);
        }
    }

    // 1: the drop of every hit; 2: the extra drop while skill 4 runs.
    public void gold_1_drop()
    {
        game_manager_script.gold_total += last_damage;
        game_manager_script.game_manager_script_singleton.game_gold_set();
    }

    public void gold_2_drop()
    {
        gold_1_drop();
    }
}
