using System;
using System.Collections;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// The game's start and its shared state. Awake reads every saved value back under the key it is
/// saved with; Start readies the screens before the other scripts' Start. Gold, gems, mana,
/// tickets, scrolls and battle points are shown and saved as they change.
/// </summary>
public class game_manager_script : MonoBehaviour
{
    public static game_manager_script game_manager_script_singleton;

    public static decimal gold_total;
    public static long gem_total;
    public static long mana_total;
    public static long invation_get_mana;
    public static int ticket_star;
    public static int ticket_ran;
    public static int monster_revive_scroll;
    /// <summary>
    /// Battle points, out of 5. One refills every 600 s while fewer are left.
    /// </summary>
    public static int battle_point;
    public static int battle_point_remaider_int;
    public static bool battle_point_start_bool;
    public static bool black_bg_all_start_bool;
    /// <summary>
    /// Seconds since the player's last action. At 60 s on the main screen the game goes to the
    /// idle screen, "wait_ad", and an action brings it back.
    /// </summary>
    public static float sleep_chk_count;
    public static string game_state;
    public static int player_lv;
    public static int game_stage;
    public static bool monster_attack_act_bool;
    public static string number_string;
    public static string shop_buy_save_string;
    public static int invasion_clear_int;
    public static int invasion_clear_zone_int;
    public static int monster_high_num;
    public static int tower_a_best_int, tower_b_best_int, tower_c_best_int, tower_d_best_int;
    public static Color color_white, color_green, color_blue, color_violet, color_yellow;

    public static int skill_1_level, skill_2_level, skill_3_level, skill_4_level, skill_5_level;
    public static int skill_6_level, skill_7_level, skill_8_level, skill_9_level, skill_10_level;
    public static string skill_buy_string;
    public static string skill_set_main, skill_set_map, skill_set_pvp;

    public static int slot_1_monster_num, slot_2_monster_num, slot_3_monster_num, slot_4_monster_num;
    public static int slot_5_monster_num, slot_6_monster_num, slot_7_monster_num, slot_8_monster_num;
    public static decimal slot_1_monster_power, slot_2_monster_power, slot_3_monster_power, slot_4_monster_power;
    public static decimal slot_5_monster_power, slot_6_monster_power, slot_7_monster_power, slot_8_monster_power;
    public static int slot_1_monster_cri_power, slot_2_monster_cri_power, slot_3_monster_cri_power, slot_4_monster_cri_power;
    public static int slot_5_monster_cri_power, slot_6_monster_cri_power, slot_7_monster_cri_power, slot_8_monster_cri_power;
    public static int slot_1_monster_cri_rate, slot_2_monster_cri_rate, slot_3_monster_cri_rate, slot_4_monster_cri_rate;
    public static int slot_5_monster_cri_rate, slot_6_monster_cri_rate, slot_7_monster_cri_rate, slot_8_monster_cri_rate;
    public static float slot_1_monster_speed, slot_2_monster_speed, slot_3_monster_speed, slot_4_monster_speed;
    public static float slot_5_monster_speed, slot_6_monster_speed, slot_7_monster_speed, slot_8_monster_speed;
    public static string slot_1_monster_skill_string, slot_2_monster_skill_string, slot_3_monster_skill_string, slot_4_monster_skill_string;
    public static string slot_5_monster_skill_string, slot_6_monster_skill_string, slot_7_monster_skill_string, slot_8_monster_skill_string;
    public static string monster_1_damage_string, monster_2_damage_string, monster_3_damage_string, monster_4_damage_string;
    public static string monster_5_damage_string, monster_6_damage_string, monster_7_damage_string, monster_8_damage_string;
    public static string monster_1_cri_damage_string, monster_2_cri_damage_string, monster_3_cri_damage_string, monster_4_cri_damage_string;
    public static string monster_5_cri_damage_string, monster_6_cri_damage_string, monster_7_cri_damage_string, monster_8_cri_damage_string;

    public monster_script monster_set_monster_script;
    public invasion_script invasion_manager_invasion_script;
    public canvas_skill_script canvas_skill_canvas_skill_script;

    public GameObject canvas_main, canvas_invasion, canvas_skill, canvas_sleep;
    public Text game_gold_text, game_gem_text, game_mana_text, game_battle_point_text, game_revive_scroll_text;
    public GameObject gold_not_enough_obj, revive_scroll_not_enough_obj, battle_point_no_obj;
    public GameObject black_bg_all;
    public GameObject invasion_get_gold_obj;
    public Text invasion_get_gold_text, invasion_get_mana_text;
    public GameObject skill_btn_set;

    /// <summary>
    /// Whole minutes since the last start, paid as the invasion bonus when the map next opens.
    /// </summary>
    int time_away_minutes;

    static readonly string[] number_units = { "", "K", "M", "B", "T", "Qa", "Qi", "Sx", "Sp", "Oc" };

    void Awake()
    {
        game_manager_script_singleton = this;

        color_white = new Color(1f, 1f, 1f);
        color_green = new Color(0.3f, 1f, 0.3f);
        color_blue = new Color(0.3f, 0.7f, 1f);
        color_violet = new Color(0.8f, 0.4f, 1f);
        color_yellow = new Color(1f, 0.8f, 0f);
        monster_pop_script.color_orange = new Color(1f, 0.5f, 0f);
        monster_pop_script.color_gray = new Color(0.5f, 0.5f, 0.5f);

        // No shop is in these scripts: nothing is bought.
        shop_buy_save_string = string.Empty;
        shop_script.x2_int = 1;

        game_state = "main";
        gold_total = decimal.Parse(PlayerPrefs.GetString("GOLD_TOTAL", "0"), CultureInfo.InvariantCulture);
        gem_total = long.Parse(PlayerPrefs.GetString("GEM_TOTAL", "0"), CultureInfo.InvariantCulture);
        mana_total = long.Parse(PlayerPrefs.GetString("MANA_TOTAL", "0"), CultureInfo.InvariantCulture);
        ticket_star = PlayerPrefs.GetInt("TICKET_STAR");
        ticket_ran = PlayerPrefs.GetInt("TICKET_RAN");
        monster_revive_scroll = PlayerPrefs.GetInt("MONSTER_REVIVE_SCROLL");
        battle_point = PlayerPrefs.GetInt("BATTLE_POINT", 5);
        player_lv = PlayerPrefs.GetInt("PLAYER_LV");
        game_stage = PlayerPrefs.GetInt("GAME_STAGE");
        invasion_clear_int = PlayerPrefs.GetInt("INVASION_CLEAR_INT");
        invasion_clear_zone_int = PlayerPrefs.GetInt("INVASION_CLEAR_ZONE_INT");
        // A new game reaches tier 3 by summons; the invasion's monster castles raise it from 4.
        monster_high_num = PlayerPrefs.GetInt("MONSTER_HIGH_NUM", 3);
        tower_a_best_int = PlayerPrefs.GetInt("TOWER_A_BEST_INT");
        tower_b_best_int = PlayerPrefs.GetInt("TOWER_B_BEST_INT");
        tower_c_best_int = PlayerPrefs.GetInt("TOWER_C_BEST_INT");
        tower_d_best_int = PlayerPrefs.GetInt("TOWER_D_BEST_INT");
        skill_buy_string = PlayerPrefs.GetString("SKILL_BUY_STRING");
        skill_1_level = skill_level_load(1, "1");
        skill_2_level = skill_level_load(2, "2");
        skill_3_level = skill_level_load(3, "3");
        skill_4_level = skill_level_load(4, "4");
        skill_5_level = skill_level_load(5, "5");
        skill_6_level = skill_level_load(6, "6");
        skill_7_level = skill_level_load(7, "7");
        skill_8_level = skill_level_load(8, "8");
        skill_9_level = skill_level_load(9, "9");
        skill_10_level = skill_level_load(10, "a");
        skill_set_main = PlayerPrefs.GetString("SKILL_SET_MAIN", "00000");
        skill_set_map = PlayerPrefs.GetString("SKILL_SET_MAP", "00000");
        skill_set_pvp = PlayerPrefs.GetString("SKILL_SET_PVP", "00000");
    }

    /// <summary>
    /// A skill's saved level; a skill bought and not yet upgraded has only its purchase saved, and
    /// is at level 1.
    /// </summary>
    int skill_level_load(int num, string skill_id)
    {
        return PlayerPrefs.GetInt("SKILL_" + num + "_LEVEL", skill_buy_string.Contains(skill_id) ? 1 : 0);
    }

    void Start()
    {
        // The skill prices are set before the skill screen's own Start shows them.
        canvas_skill_canvas_skill_script.skill_pop_first_set();
        // The summon tab opens at tier 0 with its base price.
        monster_set_monster_script.monster_change_reset();
        monster_set_monster_script.monster_high_name_set();
        game_gold_set();
        game_gem_set();
        game_mana_set();
        monster_revive_scroll_set();
        // Below 5 battle points this also starts the refill.
        battle_point_view();
        // The main screen reads the slots back from the save and starts their attacks.
        menu_click("main");
        StartCoroutine(GetInternetTime());
        StartCoroutine(invasion_total_first_set());
    }

    /// <summary>
    /// Works out the invasion income once every script has started and the castle rewards are set.
    /// </summary>
    IEnumerator invasion_total_first_set()
    {
        yield return null;
        invasion_manager_invasion_script.set_invasion();
    }

    void FixedUpdate()
    {
        sleep_chk_count += Time.deltaTime;
        if (sleep_chk_count >= 60f && game_state == "main")
        {
            game_state = "wait_ad";
            canvas_sleep.SetActive(true);
            if (slot_1_monster_num != 0) { monster_set_monster_script.sleep_slot_thum_set(1); }
            if (slot_2_monster_num != 0) { monster_set_monster_script.sleep_slot_thum_set(2); }
            if (slot_3_monster_num != 0) { monster_set_monster_script.sleep_slot_thum_set(3); }
            if (slot_4_monster_num != 0) { monster_set_monster_script.sleep_slot_thum_set(4); }
            if (slot_5_monster_num != 0) { monster_set_monster_script.sleep_slot_thum_set(5); }
            if (slot_6_monster_num != 0) { monster_set_monster_script.sleep_slot_thum_set(6); }
            if (slot_7_monster_num != 0) { monster_set_monster_script.sleep_slot_thum_set(7); }
            if (slot_8_monster_num != 0) { monster_set_monster_script.sleep_slot_thum_set(8); }
        }
        if (sleep_chk_count < 60f && canvas_sleep.activeSelf)
        {
            canvas_sleep.SetActive(false);
            monster_set_monster_script.sleep_slot_all_reset();
            if (game_state == "wait_ad")
            {
                game_state = "main";
            }
        }
    }

    /// <summary>
    /// Opens a screen: "main", "map" (the invasion map, rebuilt on each opening), "skill" or "pvp".
    /// </summary>
    public void menu_click(string menu)
    {
        sleep_chk_count = 0;
        game_state = menu;
        canvas_main.SetActive(menu == "main");
        canvas_invasion.SetActive(menu == "map");
        canvas_skill.SetActive(menu == "skill");
        if (menu == "main")
        {
            // The slots attack on the main screen; a battle's end stops them.
            monster_set_monster_script.monster_atk_start_set();
        }
        if (menu == "map")
        {
            invasion_manager_invasion_script.set_invasion();
            if (time_away_minutes > 0)
            {
                invasion_manager_invasion_script.invasion_bonus_set(time_away_minutes);
                time_away_minutes = 0;
            }
        }
        if (menu == "skill")
        {
            canvas_skill_canvas_skill_script.skill_pop_first_set();
        }
        if (menu == "pvp")
        {
            // The duel screen opens on the icons of the duel loadout.
            canvas_skill_canvas_skill_script.skill_pvp_fake_set();
        }
    }

    // ---------------------------------------------------------------- numbers, gold, gems, mana

    /// <summary>
    /// Writes value into number_string the one way the game shows big numbers: whole numbers below
    /// 1000, then at most two decimals and a unit per thousand (999.5K, 1.23M, 4B).
    /// </summary>
    public void number_string_change(long value)
    {
        number_string_change_gold(value);
    }

    public void number_string_change_gold(decimal value)
    {
        number_string = number_text(value);
    }

    string number_text(decimal value)
    {
        int unit = 0;
        while (value >= 1000m && unit < number_units.Length - 1)
        {
            value /= 1000m;
            unit++;
        }
        return (Math.Floor(value * 100m) / 100m).ToString(unit == 0 ? "0" : "0.##", CultureInfo.InvariantCulture) + number_units[unit];
    }

    public void game_gold_set()
    {
        PlayerPrefs.SetString("GOLD_TOTAL", gold_total.ToString(CultureInfo.InvariantCulture));
        game_gold_text.text = number_text(gold_total);
    }

    public void game_gem_set()
    {
        PlayerPrefs.SetString("GEM_TOTAL", gem_total.ToString(CultureInfo.InvariantCulture));
        game_gem_text.text = number_text(gem_total);
    }

    public void game_mana_set()
    {
        PlayerPrefs.SetString("MANA_TOTAL", mana_total.ToString(CultureInfo.InvariantCulture));
        game_mana_text.text = number_text(mana_total);
    }

    public void ticket_save()
    {
        PlayerPrefs.SetInt("TICKET_STAR", ticket_star);
        PlayerPrefs.SetInt("TICKET_RAN", ticket_ran);
        monster_set_monster_script.ticket_number_chk();
    }

    public void monster_revive_scroll_set()
    {
        PlayerPrefs.SetInt("MONSTER_REVIVE_SCROLL", monster_revive_scroll);
        game_revive_scroll_text.text = "" + monster_revive_scroll;
    }

    public IEnumerator gold_not_enough()
    {
        return notice_show(gold_not_enough_obj);
    }

    public IEnumerator mosnter_revive_scroll_not_enough()
    {
        return notice_show(revive_scroll_not_enough_obj);
    }

    public IEnumerator battle_point_no_text_ani()
    {
        return notice_show(battle_point_no_obj);
    }

    IEnumerator notice_show(GameObject notice_obj)
    {
        notice_obj.SetActive(true);
        yield return new WaitForSeconds(2.0f);
        notice_obj.SetActive(false);
    }

    // ---------------------------------------------------------------- slots and skills

    /// <summary>
    /// Reads the eight slots back from the save: tier, power (before skill 9), crit power and rate,
    /// speed and skill letters. Skill 9 in the loadout adds its percent to each power, and the
    /// crit values follow through monster_cri_power_set.
    /// </summary>
    public void slot_all_set()
    {
        slot_set(1, ref slot_1_monster_num, ref slot_1_monster_power, ref slot_1_monster_cri_power, ref slot_1_monster_cri_rate, ref slot_1_monster_speed, ref slot_1_monster_skill_string, ref monster_1_damage_string, monster_set_monster_script.slot_1_monster_name_text, monster_set_monster_script.monster_1_set);
        slot_set(2, ref slot_2_monster_num, ref slot_2_monster_power, ref slot_2_monster_cri_power, ref slot_2_monster_cri_rate, ref slot_2_monster_speed, ref slot_2_monster_skill_string, ref monster_2_damage_string, monster_set_monster_script.slot_2_monster_name_text, monster_set_monster_script.monster_2_set);
        slot_set(3, ref slot_3_monster_num, ref slot_3_monster_power, ref slot_3_monster_cri_power, ref slot_3_monster_cri_rate, ref slot_3_monster_speed, ref slot_3_monster_skill_string, ref monster_3_damage_string, monster_set_monster_script.slot_3_monster_name_text, monster_set_monster_script.monster_3_set);
        slot_set(4, ref slot_4_monster_num, ref slot_4_monster_power, ref slot_4_monster_cri_power, ref slot_4_monster_cri_rate, ref slot_4_monster_speed, ref slot_4_monster_skill_string, ref monster_4_damage_string, monster_set_monster_script.slot_4_monster_name_text, monster_set_monster_script.monster_4_set);
        slot_set(5, ref slot_5_monster_num, ref slot_5_monster_power, ref slot_5_monster_cri_power, ref slot_5_monster_cri_rate, ref slot_5_monster_speed, ref slot_5_monster_skill_string, ref monster_5_damage_string, monster_set_monster_script.slot_5_monster_name_text, monster_set_monster_script.monster_5_set);
        slot_set(6, ref slot_6_monster_num, ref slot_6_monster_power, ref slot_6_monster_cri_power, ref slot_6_monster_cri_rate, ref slot_6_monster_speed, ref slot_6_monster_skill_string, ref monster_6_damage_string, monster_set_monster_script.slot_6_monster_name_text, monster_set_monster_script.monster_6_set);
        slot_set(7, ref slot_7_monster_num, ref slot_7_monster_power, ref slot_7_monster_cri_power, ref slot_7_monster_cri_rate, ref slot_7_monster_speed, ref slot_7_monster_skill_string, ref monster_7_damage_string, monster_set_monster_script.slot_7_monster_name_text, monster_set_monster_script.monster_7_set);
        slot_set(8, ref slot_8_monster_num, ref slot_8_monster_power, ref slot_8_monster_cri_power, ref slot_8_monster_cri_rate, ref slot_8_monster_speed, ref slot_8_monster_skill_string, ref monster_8_damage_string, monster_set_monster_script.slot_8_monster_name_text, monster_set_monster_script.monster_8_set);
        monster_set_monster_script.monster_cri_power_set();
    }

    void slot_set(int num, ref int monster_num, ref decimal power, ref int cri_power, ref int cri_rate, ref float speed, ref string skill_string, ref string damage_string, Text name_text, Action monster_skin_set)
    {
        string slot_key = "SLOT_" + num + "_MONSTER_";
        monster_num = PlayerPrefs.GetInt(slot_key + "NUM");
        power = decimal.Parse(PlayerPrefs.GetString(slot_key + "POWER", "0"), CultureInfo.InvariantCulture);
        if (skill_script.skill_9_act_bool)
        {
            power += power * (decimal)(canvas_skill_script.skill_9_damage * 0.010001f);
        }
        cri_power = PlayerPrefs.GetInt(slot_key + "CRI_POWER");
        cri_rate = PlayerPrefs.GetInt(slot_key + "CRI_RATE");
        speed = PlayerPrefs.GetFloat(slot_key + "SPEED");
        skill_string = PlayerPrefs.GetString(slot_key + "SKILL_STRING");
        number_string_change_gold(power);
        damage_string = number_string;
        text_script.text_script_singlton.monster_name_set(monster_num);
        name_text.text = text_script.select_monster_name;
        if (monster_num != 0)
        {
            monster_skin_set();
        }
    }

    /// <summary>
    /// Skills 9 (attack) and 10 (critical) act while they stand in the loadout. A change refreshes
    /// the slots.
    /// </summary>
    public void skill_9_act_chk()
    {
        bool skill_9_in_set = skill_set_main.Contains("9");
        bool skill_10_in_set = skill_set_main.Contains("a");
        if (skill_script.skill_9_act_bool != skill_9_in_set || skill_script.skill_10_act_bool != skill_10_in_set)
        {
            skill_script.skill_9_act_bool = skill_9_in_set;
            skill_script.skill_10_act_bool = skill_10_in_set;
            slot_all_set();
        }
    }

    /// <summary>
    /// Moves the skill buttons to their place on the invasion battle screen.
    /// </summary>
    public void skill_pos_set_invasion()
    {
        skill_btn_set.transform.localPosition = new Vector3(0f, -560f, 0f);
    }

    // ---------------------------------------------------------------- invasion

    public void battle_point_minus()
    {
        battle_point -= 1;
        battle_point_view();
    }

    void battle_point_view()
    {
        PlayerPrefs.SetInt("BATTLE_POINT", battle_point);
        game_battle_point_text.text = battle_point + " / 5";
        invasion_manager_invasion_script.battle_point_set();
    }

    public void battle_point_time_start()
    {
        StartCoroutine(battle_point_time_corou());
    }

    /// <summary>
    /// Adds a battle point every 600 s until there are 5. battle_point_remaider_int counts the
    /// seconds left to the next one.
    /// </summary>
    IEnumerator battle_point_time_corou()
    {
        battle_point_start_bool = true;
        while (battle_point < 5)
        {
            battle_point_remaider_int = 600;
            while (battle_point_remaider_int > 0)
            {
                yield return new WaitForSeconds(1.0f);
                battle_point_remaider_int -= 1;
            }
            // The points may have filled up meanwhile (a tutorial's gift), which ends the countdown.
            if (battle_point < 5)
            {
                battle_point += 1;
            }
            battle_point_view();
        }
        battle_point_start_bool = false;
    }

    /// <summary>
    /// Covers the screen while a battle starts or ends.
    /// </summary>
    public IEnumerator black_bg_all_start()
    {
        black_bg_all_start_bool = true;
        black_bg_all.SetActive(true);
        yield return new WaitForSeconds(2.0f);
        black_bg_all.SetActive(false);
        black_bg_all_start_bool = false;
    }

    /// <summary>
    /// Shows the invasion income just paid: gold, and invation_get_mana.
    /// </summary>
    public IEnumerator invasion_get_gold_start(long gold)
    {
        invasion_get_gold_text.text = "+" + number_text(gold);
        invasion_get_mana_text.text = "+" + invation_get_mana;
        invasion_get_gold_obj.SetActive(true);
        yield return new WaitForSeconds(2.0f);
        invasion_get_gold_obj.SetActive(false);
    }

    /// <summary>
    /// Reads the network time (the stand-in answers with this machine's clock) and keeps the whole
    /// minutes since it was last read, for the invasion bonus.
    /// </summary>
    public IEnumerator GetInternetTime()
    {
        DateTime now = network_time.now();
        string last_time = PlayerPrefs.GetString("INTERNET_TIME");
        if (last_time != string.Empty)
        {
            time_away_minutes = (int)(now - DateTime.Parse(last_time, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)).TotalMinutes;
        }
        PlayerPrefs.SetString("INTERNET_TIME", now.ToString("o", CultureInfo.InvariantCulture));
        yield break;
    }

    public void admob_show()
    {
        ad_banner.show();
    }

    public void admob_hide()
    {
        ad_banner.hide();
    }

    public void achieve_chk_invasion(int num)
    {
        games_service.report("invasion", num);
    }

    public void achieve_chk_monster_high()
    {
        games_service.report("monster_high", monster_high_num);
    }
}
