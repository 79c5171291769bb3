using UnityEngine;

/// <summary>
/// Plays the game's sounds. There is no audio device here, so each sound is said on the log.
/// </summary>
public class sound_script : MonoBehaviour
{
    public static sound_script sound_singleton;

    void Awake()
    {
        sound_singleton = this;
    }

    void play(string sound)
    {
        print("sound " + sound);
    }

    public void upgrade_sound_play() { play("upgrade"); }
    public void score_up_sound_play() { play("score_up"); }
    public void pop_open_play() { play("pop_open"); }
    public void alarm_sound_play() { play("alarm"); }
    public void win_sound_play() { play("win"); }
    public void lose_sound_play() { play("lose"); }
    public void monster_tab_win_sound_play() { play("monster_tab_win"); }
    public void monster_tab_failed_sound_play() { play("monster_tab_failed"); }
    public void soul_get_sound_play() { play("soul_get"); }
    public void mana_get_sound_play() { play("mana_get"); }
    public void bomb_play(int num) { play("bomb_" + num); }
}
