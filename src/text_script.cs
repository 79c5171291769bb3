/*
 * Turns game state into the strings shown on the summon tab, the invasion result pop-up and the
 * skill info panel. Numbers go through game_manager_script's formatters, whose result the code
 * reads right after as game_manager_script.number_string, a shared static that the next format
 * call overwrites. Monster names come from a fixed table indexed by tier: monster_name_set hands
 * the name back through select_monster_name, and monster_name_main_set writes it straight to the
 * tab's label. gold_not_enough is a coroutine, so it only runs when it is started with
 * StartCoroutine.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Writes the game's texts: monster names, the summon tab's labels, the skill infos and the
/// invasion results.
/// </summary>
public class text_script : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so it points at the text_script that ran Awake last; nothing here clears it.
    /// </summary>
    public static text_script text_script_singlton;
    public static string tower_floor_text;
    /// <summary>
    /// Output of monster_name_set, read by its caller on the next line.
    /// </summary>
    public static string select_monster_name;

    public monster_script monster_set_monster_script;
    public Text monster_gold_text;
    public Text invasion_win_info_text;
    public Text skill_1_info_text;
    public Text skill_2_info_text;
    public Text skill_3_info_text;
    public Text skill_4_info_text;
    public Text skill_5_info_text;
    public Text skill_6_info_text;
    public Text skill_7_info_text;
    public Text skill_8_info_text;
    public Text skill_9_info_text;
    public Text skill_10_info_text;

    // Tiers 1 to 47, named as their skins are.
    static readonly string[] monster_names = { "", "Slime", "Bee", "Wolf", "Bat", "Skelton", "Murloc", "Goblin", "Harpy", "Orc", "Ent",
        "Crab", "Naga", "Werwolf", "Stonegolem", "Troll", "Lizardman", "Goblinknight", "Icegolem", "Orcwarrior", "Firegolem",
        "Skeletonking", "Medusa", "Cyclopes", "Butcher", "Slimeking", "Oger", "Lich", "Bonecollector", "Cerberos", "Giant",
        "Minotaur", "Reaper", "Hellgolem", "Whitewerwolf", "Deathknight", "Behemoth", "Leviathan", "Balrog", "Amon", "Apep",
        "Sandman", "Serket", "Idolater", "Sphinx", "Oliphaunts", "Anubis", "Pharaoh" };

    void Awake()
    {
        text_script_singlton = this;
        tower_floor_text = "F";
    }

    public void monster_name_set(int num)
    {
        // Index 0 gives an empty string. The table holds 48 entries, so any num below 0 or above
        // 47 throws IndexOutOfRangeException.
        select_monster_name = monster_names[num];
    }

    public void monster_name_main_set(int num)
    {
        // Unlike monster_name_set, this writes the name straight to the tab's label. The same
        // bounds on num apply.
        monster_set_monster_script.monster_name_main_text.text = monster_names[num];
    }

    public void monster_summon_failed()
    {
        monster_set_monster_script.monster_name_main_text.text = "Failed";
    }

    /// <summary>
    /// The tab monster's attack and skill letters, and the price and chance of the next summon.
    /// </summary>
    public void monster_skill_text_set()
    {
        // number_string is shared, so it must be copied into the ATK text before gold_first
        // formats the price into it. With a skill of "b", the label reads "ATK <formatted atk>
        // Skill B".
        game_manager_script.game_manager_script_singleton.number_string_change_gold(monster_script.monster_atk);
        monster_set_monster_script.option_skill_text.text = "ATK " + game_manager_script.number_string + "  Skill " + monster_script.monster_skill.ToUpper();
        gold_first();
        // This is appended after gold_first rewrote the label, so a next chance of 80 makes the
        // text end in "  80%". Calling gold_first alone leaves the percentage off.
        monster_gold_text.text += "  " + monster_script.monster_win_ran_next + "%";
    }

    public void gold_first()
    {
        game_manager_script.game_manager_script_singleton.number_string_change_gold(monster_script.monster_summon_gold);
        monster_gold_text.text = game_manager_script.number_string;
    }

    /// <summary>
    /// After a failure the tab is back at tier 0, and so is the price of the next summon.
    /// </summary>
    public void gold_first_failed()
    {
        // The cast truncates toward zero. A bonus of 10 gives 10 * 30 * 0.011 = 3.3, cut to 3, so
        // the price is 27. A bonus of 0 keeps the price at 30.
        monster_script.monster_summon_gold = 30 - (int)((artifact_script.artifact_summon_bonus * 30) * 0.011);
        gold_first();
    }

    /// <summary>
    /// Calling this without StartCoroutine does nothing. Once started, it flashes red, white, red
    /// and white at 0, 0.1, 0.2 and 0.3 s, and it always ends white, whatever colour the text had
    /// before.
    /// </summary>
    public IEnumerator gold_not_enough()
    {
        monster_gold_text.color = new Color(1.0f, 0.0f, 0.0f, 1.0f);
        yield return new WaitForSeconds(0.1f);
        monster_gold_text.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
        yield return new WaitForSeconds(0.1f);
        monster_gold_text.color = new Color(1.0f, 0.0f, 0.0f, 1.0f);
        yield return new WaitForSeconds(0.1f);
        monster_gold_text.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
    }

    /// <summary>
    /// gold arrives already formatted and is placed as given, so "150" reads "Gold +150 / min".
    /// </summary>
    public void invasion_win_info_set(string gold)
    {
        invasion_win_info_text.text = "Gold +" + gold + " / min";
    }

    public void invasion_win_info_set_mana(string mana)
    {
        invasion_win_info_text.text = "Mana +" + mana + " / min";
    }

    public void invasion_win_info_set_monster()
    {
        invasion_win_info_text.text = "New monster";
    }

    public void invasion_lose_info_set()
    {
        invasion_win_info_text.text = "Defeat";
    }

    /// <summary>
    /// Each skill's level and its effect, as canvas_skill_script.skill_damage_set computed it.
    /// </summary>
    public void skill_text_set()
    {
        // Each effect string is built in full, number_string included, before the next call
        // formats into it again, so these ten calls could run in any order.
        skill_1_info_set();
        skill_2_info_set();
        skill_3_info_set();
        skill_4_info_set();
        skill_5_info_set();
        skill_6_info_set();
        skill_7_info_set();
        skill_8_info_set();
        skill_9_info_set();
        skill_10_info_set();
    }

    void skill_info_set(Text info_text, int level, string effect)
    {
        // With level 3 and effect "ATK +5%", the label reads "Lv.3  ATK +5%", with two spaces
        // between the level and the effect.
        info_text.text = "Lv." + level + "  " + effect;
    }

    string damage_text(long damage)
    {
        // Damage is formatted with number_string_change, not the gold variant that the prices use.
        game_manager_script.game_manager_script_singleton.number_string_change(damage);
        return "Damage " + game_manager_script.number_string;
    }

    string time_text(float seconds)
    {
        // Invariant culture keeps the decimal point a dot under any device locale. 1.5f prints
        // "1.50 s", and 2f prints "2.00 s".
        return seconds.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " s";
    }

    public void skill_1_info_set() { skill_info_set(skill_1_info_text, game_manager_script.skill_1_level, damage_text(canvas_skill_script.skill_1_damage)); }
    public void skill_2_info_set() { skill_info_set(skill_2_info_text, game_manager_script.skill_2_level, damage_text(canvas_skill_script.skill_2_damage)); }
    public void skill_3_info_set() { skill_info_set(skill_3_info_text, game_manager_script.skill_3_level, time_text(canvas_skill_script.skill_3_act_time)); }
    public void skill_4_info_set() { skill_info_set(skill_4_info_text, game_manager_script.skill_4_level, time_text(canvas_skill_script.skill_4_act_time)); }
    public void skill_5_info_set() { skill_info_set(skill_5_info_text, game_manager_script.skill_5_level, time_text(canvas_skill_script.skill_5_act_time)); }
    /// <summary>
    /// Skill 6 shows a bonus and a duration. At level 2, with skill_6_act_up at 20 and a time of
    /// 10, it reads "Lv.2  +20%  10.00 s".
    /// </summary>
    public void skill_6_info_set() { skill_info_set(skill_6_info_text, game_manager_script.skill_6_level, "+" + canvas_skill_script.skill_6_act_up + "%  " + time_text(canvas_skill_script.skill_6_act_up_time)); }
    public void skill_7_info_set() { skill_info_set(skill_7_info_text, game_manager_script.skill_7_level, damage_text(canvas_skill_script.skill_7_damage) + "  " + time_text(canvas_skill_script.skill_7_stop_time)); }
    public void skill_8_info_set() { skill_info_set(skill_8_info_text, game_manager_script.skill_8_level, damage_text(canvas_skill_script.skill_8_damage)); }
    public void skill_9_info_set() { skill_info_set(skill_9_info_text, game_manager_script.skill_9_level, "ATK +" + canvas_skill_script.skill_9_damage + "%"); }
    public void skill_10_info_set() { skill_info_set(skill_10_info_text, game_manager_script.skill_10_level, "Critical +" + canvas_skill_script.skill_10_damage + "%"); }
}
