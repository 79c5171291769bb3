using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The floating damage numbers: over the castle, and over player 1's side in a duel.
/// </summary>
public class damage_num_script : MonoBehaviour
{
    public Text damage_num_text;
    public Text damage_num_player_1_text;

    public void damage_start(string s)
    {
        damage_num_text.text = s;
    }

    public void damage_start_player_1(string s)
    {
        damage_num_player_1_text.text = s;
    }
}
