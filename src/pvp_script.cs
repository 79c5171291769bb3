using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;

/// <summary>
/// The duel's opponent side. While pvp_start_bool is set, the slot monsters hit player 2 instead
/// of the castle.
/// </summary>
public class pvp_script : MonoBehaviour
{
    public static bool pvp_start_bool;
    public SkeletonAnimation player_2_SkeletonAnimation;
    public Text player_2_damage_text;
    decimal player_2_damage_total;

    public void player_2_damage(decimal damage)
    {
        player_2_damage_total += damage;
        game_manager_script.game_manager_script_singleton.number_string_change_gold(player_2_damage_total);
        player_2_damage_text.text = game_manager_script.number_string;
    }

    /// <summary>
    /// Player 2 is told that a slot of player 1 attacks, and braces for the hit.
    /// </summary>
    public void player_2_act(int slot)
    {
        player_2_SkeletonAnimation.AnimationState.SetAnimation(0, "hit", false);
        player_2_SkeletonAnimation.AnimationState.AddAnimation(0, "idle", true, 0.0f);
    }
}
