/*
 * Runs the summon screen and the battle attacks for up to eight slots. Paying gold in
 * monster_gate_tab_active rolls against a success chance for the current level. A success raises
 * monster_num by one, rolls a star grade and skill letters, and lets monster_change set the next
 * price, the attack value and the sale reward; a failure drops the level to 0 and offers a revive
 * paid in scrolls. Tickets skip the climb and pick a random level. Each filled slot runs its own
 * attack coroutine while game_manager_script.monster_attack_act_bool is true, hitting the castle
 * or the pvp opponent through the single shared monster_damage field. Nine more coroutines sample
 * damage every 3 s in the "wait_ad" state to show per-slot and total damage per second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;

/// <summary>
/// Each of the eight battle slots has its own copy of skeleton, first-attack delay, start flag,
/// wait time, crit power, average sum and count, matched by the digit in the field name. A change
/// to one slot's logic has to be repeated in all eight copies, and the hit-effect positions differ
/// between slots.
/// </summary>
public class monster_script : MonoBehaviour
{
    /// <summary>
    /// Used only to hide or show the auto-summon thumbnail when an auto run starts, reaches its
    /// target or ends on a failure.
    /// </summary>
    public library_script library_library_script;
    public invasion_script invasion_manager_invasion_script;
    /// <summary>
    /// Receives the damage and the attacking slot number whenever pvp_script.pvp_start_bool is true
    /// during an attack.
    /// </summary>
    public pvp_script pvp_pop_pvp_script;
    /// <summary>
    /// Skeleton shown on the summon screen. monster_change sets its skin from monster_num, and
    /// FixedUpdate sets its tint every fixed step.
    /// </summary>
    public SkeletonAnimation monster_main_SkeletonAnimation;
    /// <summary>
    /// Battle skeletons for slots 1 to 8. monster_atk_start_set hides empty slots with alpha 0, and
    /// monster_set_skin makes a slot visible again when it changes the skin.
    /// </summary>
    public SkeletonAnimation monster_1_SkeletonAnimation;
    public SkeletonAnimation monster_2_SkeletonAnimation;
    public SkeletonAnimation monster_3_SkeletonAnimation;
    public SkeletonAnimation monster_4_SkeletonAnimation;
    public SkeletonAnimation monster_5_SkeletonAnimation;
    public SkeletonAnimation monster_6_SkeletonAnimation;
    public SkeletonAnimation monster_7_SkeletonAnimation;
    public SkeletonAnimation monster_8_SkeletonAnimation;

    /// <summary>
    /// Shows the preformatted damage strings stored on game_manager_script; it is given text, not
    /// numbers.
    /// </summary>
    public damage_num_script damage_num_set_damage_num_script;

    /// <summary>
    /// Summon button object. Its active state also works as a short input lock: star_4_5_delay,
    /// star_1_3_delay and failed_delay_corou hide it briefly, and mana_get_click and gold_get_click
    /// do nothing while it is hidden.
    /// </summary>
    public GameObject monster_tab_btn_obj;

    /// <summary>
    /// Level of the monster on the summon screen, 0 when none is shown. The tables in this class
    /// cover 1 to 47, and monster_gate_tab refuses to summon past 47.
    /// </summary>
    public static int monster_num;
    /// <summary>
    /// Roll for a paid summon, 1 to 99, since the upper bound of Random.Range is exclusive for
    /// integers.
    /// </summary>
    int monster_ran;
    /// <summary>
    /// Success chance in percent for the next summon from the current level, capped at 100 by
    /// monster_win_ran_chk.
    /// </summary>
    public static int monster_win_ran;

    /// <summary>
    /// Level saved just before the shown level is cleared, so monster_re_set can put it back when
    /// the player pays scrolls.
    /// </summary>
    int remember_monster_failed_num;

    public GameObject monster_gold_btn_obj;
    public GameObject monster_mana_btn_obj;
    public GameObject monster_re_btn_obj;
    public GameObject monster_regist_btn_obj;
    public GameObject monster_atk_icon;
    public GameObject monster_option_re_btn;
    /// <summary>
    /// Sprite index into monster_star_sprite_script is the star grade, and index 0 is used for no
    /// star.
    /// </summary>
    public Image monster_star_Image;
    public sprite_script monster_star_sprite_script;

    /// <summary>
    /// Gold price of the next summon. monster_change sets it from the level table, and
    /// monster_change_reset sets the price for level 0.
    /// </summary>
    public static decimal monster_summon_gold;
    /// <summary>
    /// Table value from monster_change that is the base of the mana reward for levels 44 and up.
    /// </summary>
    public static float monster_summon_mana;
    /// <summary>
    /// Table value from monster_change that is the base of the gold reward for levels up to 43.
    /// </summary>
    public static decimal monster_summon_change_gold;
    public castle_script castle_set_castle_script;

    public Text monster_get_mana_text;
    public Text monster_get_gold_text;
    /// <summary>
    /// Both waits are cached in Start. wait_025 (0.25 s) is the pre-hit delay in every attack
    /// loop.
    /// </summary>
    WaitForSeconds wait_1;
    WaitForSeconds wait_025;

    public GameObject tutorial_set_1;
    public GameObject tutorial_set_2;
    public GameObject tutorial_set_2_1;
    public GameObject tutorial_set_3;
    public GameObject tutorial_set_4;
    public GameObject tutorial_set_5;
    public GameObject tutorial_set_more_tab;
    public GameObject ticket_set_obj;
    int slot_1_monster_num_load;

    /// <summary>
    /// Delay before each slot's first attack, drawn by monster_first_atk_time_start as a multiple
    /// of 0.25 s from 0.25 to 2.0, different for every filled slot.
    /// </summary>
    float monster_1_first_attack_time;
    float monster_2_first_attack_time;
    float monster_3_first_attack_time;
    float monster_4_first_attack_time;
    float monster_5_first_attack_time;
    float monster_6_first_attack_time;
    float monster_7_first_attack_time;
    float monster_8_first_attack_time;

    public Text ticket_star_text;
    public Text ticket_ran_text;
    /// <summary>
    /// Roll 0 to 99 that picks the star grade of a star ticket.
    /// </summary>
    int ticket_ran_int;
    int max_ran;

    public GameObject player_monster_no_pop;
    public GameObject player_lv_no_pop;
    public sprite_script player_icon_sprite_script;
    public Image player_icon_now;
    public Image player_icon_next;
    public Text player_lv_now;
    public Text player_lv_next;
    public Image monster_no_pop_thum_Image;

    /// <summary>
    /// Brightness of the summon skeleton, 0 to 1. Setting it to 0 makes the monster flash dark and
    /// FixedUpdate brings it back up.
    /// </summary>
    float set_color;

    public GameObject library_new_icon;
    public GameObject monster_high_best_icon;

    public GameObject regist_btn_arrow;


    /// <summary>
    /// Failure streak bonus added to the success chance, 0 to 20. It grows by 1 per failed summon
    /// and is cleared only by gold_get_click.
    /// </summary>
    public static int monster_win_rate_plus;

    /// <summary>
    /// Remembers that an auto run had reached its target before a failure, so paying for a revive
    /// restores auto_end_chk_bool.
    /// </summary>
    bool auto_end_rescroll_chk_bool;

    /// <summary>
    /// Level at which an auto-summon run stops.
    /// </summary>
    public static int monster_auto_select_num;
    /// <summary>
    /// True while an auto-summon run is active. Gold shortage, the level popups and
    /// monster_gate_tab clear it, which ends the loop at its next check.
    /// </summary>
    public static bool monster_auto_tab_bool;
    /// <summary>
    /// Set when an auto run stops at its target. The next failure or reset uses it to show the auto
    /// thumbnail again.
    /// </summary>
    bool auto_end_chk_bool;
    public GameObject sell_btn_set;
    public GameObject arrow_1_obj;
    public GameObject arrow_2_obj;
    public GameObject arrow_3_obj;
    /// <summary>
    /// Arrow currently moved by arrow_ani_corou, and the y position where that movement stops.
    /// </summary>
    GameObject select_arrow_obj;
    float target_y_pos;

    public GameObject canvas_monster_option_pop;

    /// <summary>
    /// Reroll prices shown in the option popup, computed in monster_option_pop_open and checked in
    /// monster_option_re and monster_option_re_mana.
    /// </summary>
    int option_change_gem_cost;
    int option_change_mana_cost;
    public Text option_change_gem_text;
    public Text option_change_mana_text;
    public Text option_skill_text;
    public Text option_change_pop_skill_text;

    /// <summary>
    /// Raw roll behind the star grade; see monster_new_state_set for the bands.
    /// </summary>
    int monster_new_star_ran;
    /// <summary>
    /// Star grade of the shown monster, 1 to 5. It sets the number of skill letters, the attack
    /// multiplier and the reward multiplier, so it must be set before the dice methods run.
    /// </summary>
    public static int monster_new_star;
    public Text monster_name_main_text;

    /// <summary>
    /// Letter pool and last drawn letter used by the dice methods. monster_skill_string_select is
    /// read right after each dice call and appended to monster_skill.
    /// </summary>
    string monster_skill_string_all;
    string monster_skill_string_select;
    int monster_skill_string_select_num;
    /// <summary>
    /// Skill letters of the shown monster, one per draw. Its length is the star grade minus one:
    /// empty for 1 star and four letters for 5 stars. sleep_slot_thum_set turns a stored string
    /// back into a star grade by adding 1 to its length.
    /// </summary>
    public static string monster_skill;
    /// <summary>
    /// Scroll price of a revive. It is computed when a level is reached and is not recomputed on
    /// failure, so it matches remember_monster_failed_num.
    /// </summary>
    int monster_revive_scroll_int;
    public Text monster_revive_scroll_text;

    /// <summary>
    /// Mana reward multiplier by star, 1.0 to 3.0 in steps of 0.5.
    /// </summary>
    float mana_change_plus_rate;
    /// <summary>
    /// Sale rewards computed in monster_change and paid out by mana_get_click or gold_get_click.
    /// </summary>
    long monster_final_mana;
    decimal monster_final_gold;

    public Text mana_plus_text;
    public GameObject mana_plus_text_obj;
    public Text gold_plus_text;
    public GameObject gold_plus_text_obj;
    /// <summary>
    /// Chance shown on screen for the next summon: the table value minus 8 plus the shop and level
    /// bonuses, without the failure streak.
    /// </summary>
    public static int monster_win_ran_next;

    /// <summary>
    /// Base attack for monster_select_num from the table in monster_atk_basic_set.
    /// </summary>
    public static decimal monster_atk_basic;
    /// <summary>
    /// Final attack of the shown monster after the percent bonuses, the shop multiplier and the
    /// star multiplier.
    /// </summary>
    public static decimal monster_atk;
    /// <summary>
    /// Attack bonus in percent gathered from skill letters. Every roll and reroll resets it to 0
    /// before drawing, because the dice methods only add to it.
    /// </summary>
    float monster_atk_bonus;

    /// <summary>
    /// Level used for the attack table and the reroll prices; monster_change copies monster_num
    /// into it.
    /// </summary>
    public static int monster_select_num;
    /// <summary>
    /// Skill 9 bonus in percent, used only while skill_script.skill_9_act_bool is true.
    /// </summary>
    float skill_9_float_plus;

    /// <summary>
    /// Attack multiplier by star: 1, 1.5, 2, 2.5 or 3.
    /// </summary>
    decimal star_plus;

    /// <summary>
    /// Inputs to monster_set_skin. Callers set both fields immediately before the call, which is
    /// how one method serves the summon skeleton and all eight slots.
    /// </summary>
    SkeletonAnimation select_SkeletonAnimation;
    int select_monster_num;

    /// <summary>
    /// True while a slot's attack coroutine is alive. monster_atk_start_set checks it so a slot
    /// never gets a second loop, and every exit path of the coroutine sets it back to false.
    /// </summary>
    bool monster_1_atk_start_bool;
    bool monster_2_atk_start_bool;
    bool monster_3_atk_start_bool;
    bool monster_4_atk_start_bool;
    bool monster_5_atk_start_bool;
    bool monster_6_atk_start_bool;
    bool monster_7_atk_start_bool;
    bool monster_8_atk_start_bool;

    /// <summary>
    /// Position for the next hit effect, written by the attack loops just before effect_manager
    /// plays it.
    /// </summary>
    public static float hit_effect_x_pos;
    public static float hit_effect_y_pos;

    /// <summary>
    /// Crit roll from cri_chk_void. It holds whole numbers even though the field is a float.
    /// </summary>
    float cri_ran;
    /// <summary>
    /// Damage of the hit in progress, shared by all eight attack loops. Each loop writes it and
    /// calls a hit method with no yield in between; coroutines run one at a time on the main
    /// thread, so no other slot can overwrite it during that call.
    /// </summary>
    decimal monster_damage;
    /// <summary>
    /// Whether the latest hit was a crit. It is overwritten by whichever slot hits next.
    /// </summary>
    public static bool cri_chk_bool;
    /// <summary>
    /// Skill 10 bonus in percent for crit damage, used only while skill_script.skill_10_act_bool is
    /// true.
    /// </summary>
    float skill_10_float_plus;
    /// <summary>
    /// Crit damage per slot, cached by monster_cri_power_set and read by the attack loops on each
    /// crit.
    /// </summary>
    decimal slot_1_cri_power;
    decimal slot_2_cri_power;
    decimal slot_3_cri_power;
    decimal slot_4_cri_power;
    decimal slot_5_cri_power;
    decimal slot_6_cri_power;
    decimal slot_7_cri_power;
    decimal slot_8_cri_power;

    /// <summary>
    /// Seconds between a slot's attacks after the pre-hit delay; recomputed on every pass so speed
    /// changes apply at once.
    /// </summary>
    float monster_1_wait_time;
    float monster_2_wait_time;
    float monster_3_wait_time;
    float monster_4_wait_time;
    float monster_5_wait_time;
    float monster_6_wait_time;
    float monster_7_wait_time;
    float monster_8_wait_time;

    //Wait sleep_slot_thum_set
    public Text wait_monster_name_1;
    public Text wait_monster_atk_1;
    public Image wait_monster_star_1;
    public sprite_script wait_monster_star_sprite_script;
    public Text wait_monster_name_2;
    public Text wait_monster_atk_2;
    public Image wait_monster_star_2;
    public Text wait_monster_name_3;
    public Text wait_monster_atk_3;
    public Image wait_monster_star_3;
    public Text wait_monster_name_4;
    public Text wait_monster_atk_4;
    public Image wait_monster_star_4;
    public Text wait_monster_name_5;
    public Text wait_monster_atk_5;
    public Image wait_monster_star_5;
    public Text wait_monster_name_6;
    public Text wait_monster_atk_6;
    public Image wait_monster_star_6;
    public Text wait_monster_name_7;
    public Text wait_monster_atk_7;
    public Image wait_monster_star_7;
    public Text wait_monster_name_8;
    public Text wait_monster_atk_8;
    public Image wait_monster_star_8;

    /// <summary>
    /// Damage summed per slot while game_state is "wait_ad". With the matching count below it gives
    /// damage per second.
    /// </summary>
    public static decimal slot_1_atk_average;
    public static decimal slot_2_atk_average;
    public static decimal slot_3_atk_average;
    public static decimal slot_4_atk_average;
    public static decimal slot_5_atk_average;
    public static decimal slot_6_atk_average;
    public static decimal slot_7_atk_average;
    public static decimal slot_8_atk_average;

    /// <summary>
    /// Seconds counted for each slot's average, raised by 3 per sampling pass.
    /// </summary>
    public static int slot_1_num_average;
    public static int slot_2_num_average;
    public static int slot_3_num_average;
    public static int slot_4_num_average;
    public static int slot_5_num_average;
    public static int slot_6_num_average;
    public static int slot_7_num_average;
    public static int slot_8_num_average;

    public Text slot_1_monster_name_text;
    public Text slot_2_monster_name_text;
    public Text slot_3_monster_name_text;
    public Text slot_4_monster_name_text;
    public Text slot_5_monster_name_text;
    public Text slot_6_monster_name_text;
    public Text slot_7_monster_name_text;
    public Text slot_8_monster_name_text;

    public GameObject sleep_slot_1_obj;
    public GameObject sleep_slot_2_obj;
    public GameObject sleep_slot_3_obj;
    public GameObject sleep_slot_4_obj;
    public GameObject sleep_slot_5_obj;
    public GameObject sleep_slot_6_obj;
    public GameObject sleep_slot_7_obj;
    public GameObject sleep_slot_8_obj;

    public Image wait_monster_1_thum_Image;
    public Image wait_monster_2_thum_Image;
    public Image wait_monster_3_thum_Image;
    public Image wait_monster_4_thum_Image;
    public Image wait_monster_5_thum_Image;
    public Image wait_monster_6_thum_Image;
    public Image wait_monster_7_thum_Image;
    public Image wait_monster_8_thum_Image;
    public sprite_script monster_thum_sprite_script;

    /// <summary>
    /// Inputs to name_color_set, set immediately before each call.
    /// </summary>
    int select_skill_length;
    Text select_monster_name_text;

    //dps_all_atk_text
    public Text dps_all_atk_text;
    /// <summary>
    /// Sum of the per-slot damage-per-second values, rebuilt every 3 s.
    /// </summary>
    decimal dps_all_decimal;
    int dps_all_num;

    public Text monster_high_name_text;

    public GameObject library_pop_new_icon_1;
    public GameObject library_pop_new_icon_2;
    public GameObject library_pop_new_icon_3;
    public GameObject library_pop_new_icon_4;
    public GameObject library_pop_new_icon_5;
    public GameObject library_pop_new_icon_6;
    public GameObject library_pop_new_icon_7;
    public GameObject library_pop_new_icon_8;
    public GameObject library_pop_new_icon_9;
    public GameObject library_pop_new_icon_10;
    public GameObject library_pop_new_icon_11;
    public GameObject library_pop_new_icon_12;
    public GameObject library_pop_new_icon_13;
    public GameObject library_pop_new_icon_14;
    public GameObject library_pop_new_icon_15;
    public GameObject library_pop_new_icon_16;
    public GameObject library_pop_new_icon_17;
    public GameObject library_pop_new_icon_18;
    public GameObject library_pop_new_icon_19;
    public GameObject library_pop_new_icon_20;
    public GameObject library_pop_new_icon_21;
    public GameObject library_pop_new_icon_22;
    public GameObject library_pop_new_icon_23;
    public GameObject library_pop_new_icon_24;
    public GameObject library_pop_new_icon_25;
    public GameObject library_pop_new_icon_26;
    public GameObject library_pop_new_icon_27;
    public GameObject library_pop_new_icon_28;
    public GameObject library_pop_new_icon_29;
    public GameObject library_pop_new_icon_30;
    public GameObject library_pop_new_icon_31;
    public GameObject library_pop_new_icon_32;
    public GameObject library_pop_new_icon_33;
    public GameObject library_pop_new_icon_34;
    public GameObject library_pop_new_icon_35;
    public GameObject library_pop_new_icon_36;
    public GameObject library_pop_new_icon_37;
    public GameObject library_pop_new_icon_38;
    public GameObject library_pop_new_icon_39;
    public GameObject library_pop_new_icon_40;
    public GameObject library_pop_new_icon_41;
    public GameObject library_pop_new_icon_42;
    public GameObject library_pop_new_icon_43;
    public GameObject library_pop_new_icon_44;
    public GameObject library_pop_new_icon_45;
    public GameObject library_pop_new_icon_46;
    public GameObject library_pop_new_icon_47;

    /// <summary>
    /// Caches the two waits, clears the summon screen and starts the nine sampling coroutines,
    /// which keep running for the life of this object.
    /// </summary>
    void Start()
    {
        wait_1 = new WaitForSeconds(1.0f);
        wait_025 = new WaitForSeconds(0.25f);

        monster_re_btn_obj.SetActive(false);
        monster_atk_icon.SetActive(false);
        monster_main_SkeletonAnimation.Skeleton.SetSkin("default");
        monster_main_SkeletonAnimation.Skeleton.SetToSetupPose();
        monster_star_Image.sprite = monster_star_sprite_script.sprite_img[0];
        monster_regist_btn_obj.SetActive(false);
        monster_re_btn_obj.SetActive(false);

        // Each per-slot sampler hides its sleep panel at once, then samples every 3 s; the total
        // sampler below reads the same sums.
        StartCoroutine(slot_1_average_chk());
        StartCoroutine(slot_2_average_chk());
        StartCoroutine(slot_3_average_chk());
        StartCoroutine(slot_4_average_chk());
        StartCoroutine(slot_5_average_chk());
        StartCoroutine(slot_6_average_chk());
        StartCoroutine(slot_7_average_chk());
        StartCoroutine(slot_8_average_chk());
        StartCoroutine(slot_all_average_chk());
        

        // PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save with player level 0
        // opens tutorial step 1.
        slot_1_monster_num_load = PlayerPrefs.GetInt("SLOT_1_MONSTER_NUM");
        if (slot_1_monster_num_load == 0 && game_manager_script.player_lv == 0)
        {
            tutorial_set_open(1);
        }

    }

    /// <summary>
    /// Runs every fixed step, so the tint follows set_color right after any code sets it to 0.
    /// </summary>
    void FixedUpdate()
    {
        // From 0 the value climbs 0.03 per step and snaps to 1.0 once it reaches 0.96, so a
        // fade-in takes about 33 fixed steps.
        if (set_color >= 0.96f)
        {
            set_color = 1.0f;
        }
        else
        {
            set_color += 0.03f;
        }
        monster_main_SkeletonAnimation.Skeleton.SetColor(new Color(set_color, set_color, set_color, 1.0f));
    }
    /// <summary>
    /// Clears the revive button, the attack icon and the star image without changing monster_num.
    /// </summary>
    public void main_star_hide()
    {
        monster_re_btn_obj.SetActive(false);
        monster_atk_icon.SetActive(false);
        monster_star_Image.sprite = monster_star_sprite_script.sprite_img[0];
    }
    /// <summary>
    /// Prepares the battle and starts the attack loops. slot_all_set runs first, then the
    /// first-attack delays are drawn, all eight skeletons are hidden and only filled slots are
    /// shown in idle.
    /// </summary>
    public void monster_atk_start_set()
    {
        game_manager_script.game_manager_script_singleton.slot_all_set();
        monster_first_atk_time_start();

        // Hiding every slot first means a slot emptied since the last battle stays hidden.
        monster_1_SkeletonAnimation.skeleton.A = 0.0f;
        monster_2_SkeletonAnimation.skeleton.A = 0.0f;
        monster_3_SkeletonAnimation.skeleton.A = 0.0f;
        monster_4_SkeletonAnimation.skeleton.A = 0.0f;
        monster_5_SkeletonAnimation.skeleton.A = 0.0f;
        monster_6_SkeletonAnimation.skeleton.A = 0.0f;
        monster_7_SkeletonAnimation.skeleton.A = 0.0f;
        monster_8_SkeletonAnimation.skeleton.A = 0.0f;
      
        if (game_manager_script.slot_1_monster_num != 0)
        {
            monster_1_SkeletonAnimation.skeleton.A = 1.0f;
            monster_1_SkeletonAnimation.state.SetAnimation(0, "idle", true);
        }
        if (game_manager_script.slot_2_monster_num != 0)
        {
            monster_2_SkeletonAnimation.skeleton.A = 1.0f;
            monster_2_SkeletonAnimation.state.SetAnimation(0, "idle", true);
        }
        if (game_manager_script.slot_3_monster_num != 0)
        {
            monster_3_SkeletonAnimation.skeleton.A = 1.0f;
            monster_3_SkeletonAnimation.state.SetAnimation(0, "idle", true);
        }
        if (game_manager_script.slot_4_monster_num != 0)
        {
            monster_4_SkeletonAnimation.skeleton.A = 1.0f;
            monster_4_SkeletonAnimation.state.SetAnimation(0, "idle", true);
        }
        if (game_manager_script.slot_5_monster_num != 0)
        {
            monster_5_SkeletonAnimation.skeleton.A = 1.0f;
            monster_5_SkeletonAnimation.state.SetAnimation(0, "idle", true);
        }
        if (game_manager_script.slot_6_monster_num != 0)
        {
            monster_6_SkeletonAnimation.skeleton.A = 1.0f;
            monster_6_SkeletonAnimation.state.SetAnimation(0, "idle", true);
        }
        if (game_manager_script.slot_7_monster_num != 0)
        {
            monster_7_SkeletonAnimation.skeleton.A = 1.0f;
            monster_7_SkeletonAnimation.state.SetAnimation(0, "idle", true);
        }
        if (game_manager_script.slot_8_monster_num != 0)
        {
            monster_8_SkeletonAnimation.skeleton.A = 1.0f;
            monster_8_SkeletonAnimation.state.SetAnimation(0, "idle", true);
        }

        // The loops test this flag after their first delay and after every quarter wait. It must
        // be true before they start, or each would stop on its first check.
        game_manager_script.monster_attack_act_bool = true;

        // A slot whose loop is still alive keeps that loop and does not get a second one, so a
        // fast restart does not double its attacks.
        if (game_manager_script.slot_1_monster_num != 0)
        {
            if (!monster_1_atk_start_bool)
            {
                StartCoroutine(monster_1_atk_start());
            }
        }
        if (game_manager_script.slot_2_monster_num != 0)
        {
            if (!monster_2_atk_start_bool)
            {
                StartCoroutine(monster_2_atk_start());
            }
        }
        if (game_manager_script.slot_3_monster_num != 0)
        {
            if (!monster_3_atk_start_bool)
            {
                StartCoroutine(monster_3_atk_start());
            }
        }
        if (game_manager_script.slot_4_monster_num != 0)
        {
            if (!monster_4_atk_start_bool)
            {
                StartCoroutine(monster_4_atk_start());
            }
        }
        if (game_manager_script.slot_5_monster_num != 0)
        {
            if (!monster_5_atk_start_bool)
            {
                StartCoroutine(monster_5_atk_start());
            }
        }
        if (game_manager_script.slot_6_monster_num != 0)
        {
            if (!monster_6_atk_start_bool)
            {
                StartCoroutine(monster_6_atk_start());
            }
        }
        if (game_manager_script.slot_7_monster_num != 0)
        {
            if (!monster_7_atk_start_bool)
            {
                StartCoroutine(monster_7_atk_start());
            }
        }
        if (game_manager_script.slot_8_monster_num != 0)
        {
            if (!monster_8_atk_start_bool)
            {
                StartCoroutine(monster_8_atk_start());
            }
        }

    }
    /// <summary>
    /// Gives each filled slot a different first delay by drawing digits from "12345678" without
    /// replacement. Example: drawing index 2 picks "3", the slot waits 0.75 s, and the pool becomes
    /// "1245678". At most eight slots draw, so the pool is never empty when a draw is made. Empty
    /// slots keep whatever delay they had before.
    /// </summary>
    public void monster_first_atk_time_start()
    {
        string delay_digits = "12345678";
        int pick_index;
        string picked_digit;
        if (game_manager_script.slot_1_monster_num != 0)
        {          
            pick_index = Random.Range(0, delay_digits.Length);
            picked_digit = delay_digits.Substring(pick_index, 1);
            monster_1_first_attack_time = float.Parse(picked_digit) * 0.25f;
            // Every digit appears once in the pool, so Replace removes only the digit just drawn.
            delay_digits = delay_digits.Replace(picked_digit, string.Empty);
        }
        if (game_manager_script.slot_2_monster_num != 0)
        {   
            pick_index = Random.Range(0, delay_digits.Length);
            picked_digit = delay_digits.Substring(pick_index, 1);
            monster_2_first_attack_time = float.Parse(picked_digit) * 0.25f;
            delay_digits = delay_digits.Replace(picked_digit, string.Empty);
        }
        if (game_manager_script.slot_3_monster_num != 0)
        {            
            pick_index = Random.Range(0, delay_digits.Length);
            picked_digit = delay_digits.Substring(pick_index, 1);
            monster_3_first_attack_time = float.Parse(picked_digit) * 0.25f;
            delay_digits = delay_digits.Replace(picked_digit, string.Empty);
        }
        if (game_manager_script.slot_4_monster_num != 0)
        {
            pick_index = Random.Range(0, delay_digits.Length);
            picked_digit = delay_digits.Substring(pick_index, 1);
            monster_4_first_attack_time = float.Parse(picked_digit) * 0.25f;
            delay_digits = delay_digits.Replace(picked_digit, string.Empty);
        }
        if (game_manager_script.slot_5_monster_num != 0)
        {
            pick_index = Random.Range(0, delay_digits.Length);
            picked_digit = delay_digits.Substring(pick_index, 1);
            monster_5_first_attack_time = float.Parse(picked_digit) * 0.25f;
            delay_digits = delay_digits.Replace(picked_digit, string.Empty);
        }
        if (game_manager_script.slot_6_monster_num != 0)
        {      
            pick_index = Random.Range(0, delay_digits.Length);
            picked_digit = delay_digits.Substring(pick_index, 1);
            monster_6_first_attack_time = float.Parse(picked_digit) * 0.25f;
            delay_digits = delay_digits.Replace(picked_digit, string.Empty);
        }
        if (game_manager_script.slot_7_monster_num != 0)
        {
            pick_index = Random.Range(0, delay_digits.Length);
            picked_digit = delay_digits.Substring(pick_index, 1);
            monster_7_first_attack_time = float.Parse(picked_digit) * 0.25f;
            delay_digits = delay_digits.Replace(picked_digit, string.Empty);
        }
        if (game_manager_script.slot_8_monster_num != 0)
        {
            pick_index = Random.Range(0, delay_digits.Length);
            picked_digit = delay_digits.Substring(pick_index, 1);
            monster_8_first_attack_time = float.Parse(picked_digit) * 0.25f;
            delay_digits = delay_digits.Replace(picked_digit, string.Empty);
        }
    }
    /// <summary>
    /// Shows the ticket panel and refreshes its counts when the player holds at least one ticket of
    /// either kind. The high-best icon is switched on whether or not any ticket is held.
    /// </summary>
    public void ticket_chk()
    {
        monster_high_best_icon.SetActive(true);
        if (game_manager_script.ticket_star > 0 || game_manager_script.ticket_ran > 0)
        {
            ticket_set_obj.SetActive(true);
            ticket_number_chk();
        }
        else
        {
            ticket_set_obj.SetActive(false);
        }
    }
    /// <summary>
    /// Refreshes the two ticket counts; when no monster is shown it also makes the panel visible.
    /// </summary>
    public void ticket_number_chk()
    {
        if (monster_num == 0)
        {
            ticket_set_obj.SetActive(true);
        }
    
        ticket_star_text.text = "" + game_manager_script.ticket_star;
        ticket_ran_text.text = "" + game_manager_script.ticket_ran;
    }

    /// <summary>
    /// Spends a star ticket for a guaranteed 3 to 5 star monster at a random level. The roll of 0
    /// to 99 gives 5 stars on 0 to 2 (3 of 100), 4 stars on 3 to 19 (17 of 100) and 3 stars
    /// otherwise. Nothing happens when no star ticket is held.
    /// </summary>
    public void ticket_star_click()
    {
        // The dice methods add to the bonus, so it is cleared before any letters are drawn.
        monster_atk_bonus = 0.0f;
        if (game_manager_script.ticket_star > 0)
        {
            game_manager_script.ticket_star -= 1;
            game_manager_script.game_manager_script_singleton.ticket_save();
            ticket_set_obj.SetActive(false);
            monster_atk_icon.SetActive(true);
            monster_regist_btn_obj.SetActive(true);
            sound_script.sound_singleton.monster_tab_win_sound_play();
            set_color = 0.0f;

            ticket_ran_int = Random.Range(0, 100);
            
            if (ticket_ran_int < 3)
            {
                effect_manager.effect_manager_singlton.particle_win_2_ParticleSystem.Play();
                StartCoroutine(star_4_5_delay());
                // monster_new_star is set before the draws because letter "a" and "e" bonuses
                // scale with it.
                monster_new_star = 5;
                monster_state_detail_set_dice();
                monster_skill = monster_skill_string_select;
                monster_state_detail_set_dice();
                monster_skill = monster_skill + monster_skill_string_select;
                monster_state_detail_set_dice();
                monster_skill = monster_skill + monster_skill_string_select;
                // The fourth letter of a 5-star monster comes from dice_2, which has no "f" and a
                // flat "a" bonus.
                monster_state_detail_set_dice_2();
                monster_skill = monster_skill + monster_skill_string_select;
                monster_name_main_text.color = game_manager_script.color_yellow;
                // The letter reroll button is offered only for 4 and 5 stars.
                monster_option_re_btn.SetActive(true);
            }
            else if (ticket_ran_int < 20)
            {
                effect_manager.effect_manager_singlton.particle_win_2_ParticleSystem.Play();
                StartCoroutine(star_4_5_delay());
                monster_new_star = 4;
                monster_state_detail_set_dice();
                monster_skill = monster_skill_string_select;
                monster_state_detail_set_dice();
                monster_skill = monster_skill + monster_skill_string_select;
                monster_state_detail_set_dice();
                monster_skill = monster_skill + monster_skill_string_select;
                monster_name_main_text.color = game_manager_script.color_violet;
                monster_option_re_btn.SetActive(true);
            }
            else
            {
                effect_manager.effect_manager_singlton.particle_win_1_ParticleSystem.Play();
                StartCoroutine(star_1_3_delay());
                monster_new_star = 3;
                monster_state_detail_set_dice();
                monster_skill = monster_skill_string_select;
                monster_state_detail_set_dice();
                monster_skill = monster_skill + monster_skill_string_select;
                monster_name_main_text.color = game_manager_script.color_blue;
                monster_option_re_btn.SetActive(false);
            }

            monster_star_Image.sprite = monster_star_sprite_script.sprite_img[monster_new_star];

            // Picks a level from 1 to monster_high_num. A pick within the top six levels (at or
            // above high minus 5) is drawn once more and the second result is kept whatever it is.
            // Example with high 20: a first pick of 17 is redrawn, a first pick of 9 stays.
            monster_num = Random.Range(1, (game_manager_script.monster_high_num + 1));
            if (monster_num >= (game_manager_script.monster_high_num - 5))
            {
                monster_num = Random.Range(1, (game_manager_script.monster_high_num + 1));
            }

            // Order matters: the revive price and the success chance are computed for the new
            // level, then monster_change sets the price, attack and reward from it.
            monster_revive_text_set();
            monster_win_ran_chk();
            monster_change();
        }
    }
    /// <summary>
    /// Spends a random ticket. It works like ticket_star_click, but the star grade and letters come
    /// from monster_new_state_set, so it can give any grade from 1 to 5.
    /// </summary>
    public void ticket_ran_click() //랜덤 티켓 클릭
    {
        monster_atk_bonus = 0.0f;
        if (game_manager_script.ticket_ran > 0)
        {
            game_manager_script.ticket_ran -= 1;
            game_manager_script.game_manager_script_singleton.ticket_save();
            ticket_set_obj.SetActive(false);
            monster_atk_icon.SetActive(true);
            monster_regist_btn_obj.SetActive(true);
            sound_script.sound_singleton.monster_tab_win_sound_play();
            set_color = 0.0f;

            // Rolls the star grade and letters before the level is chosen; monster_change below
            // then uses both.
            monster_new_state_set();

            monster_num = Random.Range(1, (game_manager_script.monster_high_num + 1));
            if (monster_num >= (game_manager_script.monster_high_num - 5))
            {
                monster_num = Random.Range(1, (game_manager_script.monster_high_num + 1));
            }

            monster_revive_text_set();
            monster_win_ran_chk();
            monster_change();
        }
    }
    /// <summary>
    /// Shows one of two blocking popups and stops any auto run. num 1 shows the level popup with
    /// the thumbnail of the next level to unlock (monster_high_num + 1); num 7 shows the other
    /// popup instead.
    /// </summary>
    void player_lv_no_pop_open(int num)
    {
        player_monster_no_pop.SetActive(false);
        player_lv_no_pop.SetActive(true);
        monster_auto_tab_bool = false;
        if (num == 1)
        {
            monster_no_pop_thum_Image.sprite = monster_thum_sprite_script.sprite_img[game_manager_script.monster_high_num + 1];
        }
        else if (num == 7)
        {
            player_lv_no_pop.SetActive(false);
            player_monster_no_pop.SetActive(true);
        }
    }
    public void player_lv_no_pop_close()
    {
        player_monster_no_pop.SetActive(false);
        player_lv_no_pop.SetActive(false);
    }
    /// <summary>
    /// Entry point of the summon button. At level 47 or more popup 7 is shown, below
    /// monster_high_num a summon is tried, and at monster_high_num itself the level popup is shown.
    /// Example with high 10: level 9 summons, level 10 opens popup 1.
    /// </summary>
    public void monster_gate_tab()
    {
        // A manual press cancels an auto run before anything else happens.
        monster_auto_tab_bool = false;
        if (monster_num >= 47)
        {
            player_lv_no_pop_open(7);
        }
        else if (monster_num < game_manager_script.monster_high_num)
        {
            monster_gate_tab_active();
        }
        else
        {
            player_lv_no_pop_open(1);
        }
    }

    public void library_new_icon_hide()
    {
        library_new_icon.SetActive(false);
    }
    /// <summary>
    /// Lights the library new icon and the entry for the current highest level, then refreshes the
    /// highest monster name.
    /// </summary>
    public void new_monster_get()
    {
        library_new_icon.SetActive(true);
        library_new_icon_set();
        monster_high_name_set();
    }

    /// <summary>
    /// Points at the register button while the player level is below 50 and a slot is free: any of
    /// slots 1 to 4, slot 5 from stage 10, slot 6 from stage 25. Each check can only switch the
    /// arrow on, so any one true check leaves it visible.
    /// </summary>
    void chk_regist_btn_arrow()
    {
        regist_btn_arrow.SetActive(false);

        if (game_manager_script.slot_1_monster_num == 0 || game_manager_script.slot_2_monster_num == 0 
            || game_manager_script.slot_3_monster_num == 0 || game_manager_script.slot_4_monster_num == 0)
        {
            if (game_manager_script.player_lv < 50)
            {
                regist_btn_arrow.SetActive(true);
            }
            
        }

        if (game_manager_script.player_lv < 50 && game_manager_script.game_stage >= 10 && game_manager_script.slot_5_monster_num == 0)
        {
            regist_btn_arrow.SetActive(true);
        }

        if (game_manager_script.player_lv < 50 && game_manager_script.game_stage >= 25 && game_manager_script.slot_6_monster_num == 0)
        {
            regist_btn_arrow.SetActive(true);
        }

    }

    /// <summary>
    /// Pays for one summon from the current level. The chance is computed for the level before it
    /// rises, the gold is taken first, and a roll of 1 to 99 succeeds when it is at or below the
    /// chance. Example: at a chance of 80, rolls 1 to 80 succeed, which is 80 of 99 values; at 100
    /// every roll succeeds. Auto runs call this every 0.3 s and skip the shake and win sound.
    /// </summary>
    public void monster_gate_tab_active()
    {
        
       
        if (game_manager_script.gold_total >= monster_summon_gold)
        {
            if (!monster_auto_tab_bool)
            {
                StartCoroutine(effect_manager.effect_manager_singlton.camera_shake_corou(3));
            }
           
            monster_high_best_icon.SetActive(false);
            // Clears the sleep counter on game_manager_script on every paid summon.
            game_manager_script.sleep_chk_count = 0.0f;
            monster_win_ran_chk();

            game_manager_script.gold_total -= monster_summon_gold;
            game_manager_script.game_manager_script_singleton.game_gold_set();

            monster_ran = Random.Range(1, 100);
            print("!!!!!!!!" + monster_win_ran + "!!!!!!!!!!!" + monster_ran);
            if (monster_win_ran >= monster_ran)
            {
                ticket_set_obj.SetActive(false);
                monster_atk_icon.SetActive(true);
                monster_regist_btn_obj.SetActive(true);
                if (!monster_auto_tab_bool)
                {
                    sound_script.sound_singleton.monster_tab_win_sound_play();
                }
                chk_regist_btn_arrow();
                set_color = 0.0f;

                // The star grade is rolled before the level rises; monster_change below needs
                // both.
                monster_new_state_set();

                monster_num += 1;
                monster_revive_text_set();

                monster_change();

                // Reaching the highest unlocked level clears the library new icon.
                if (monster_num == game_manager_script.monster_high_num)
                {
                    library_new_icon_hide();
                }

                print(monster_auto_tab_bool);
                print(auto_end_chk_bool);
                // During an auto run, or just after it reached its target, the auto thumbnail is
                // left as it is.
                if (!monster_auto_tab_bool && !auto_end_chk_bool)
                {
                    library_library_script.monster_auto_thum_hide();
                }
            }
            else
            {
                // Each failure makes the next try easier by 1 point, up to 20.
                monster_win_rate_plus += 1;
                if(monster_win_rate_plus > 20)
                {
                    monster_win_rate_plus = 20;
                }
                ticket_chk();
                sound_script.sound_singleton.monster_tab_failed_sound_play();
                monster_re_btn_obj.SetActive(true);
                monster_regist_btn_obj.SetActive(false);
                // The lost level is kept for monster_re_set before monster_num goes back to 0.
                remember_monster_failed_num = monster_num;
                monster_num = 0;
                effect_manager.effect_manager_singlton.particle_lose_ParticleSystem.Play();
                monster_main_SkeletonAnimation.Skeleton.SetSkin("default");
                monster_main_SkeletonAnimation.Skeleton.SetToSetupPose();
                StartCoroutine(failed_delay_corou());
              
                
                text_script.text_script_singlton.monster_summon_failed();

                // If an auto run had reached its target, the failure shows the thumbnail again and
                // arms auto_end_rescroll_chk_bool so a paid revive returns to that state.
                if (auto_end_chk_bool)
                {
                    auto_end_chk_bool = false;
                    auto_end_rescroll_chk_bool = true;
                    library_library_script.monster_auto_thum_view();
                }
            }
            
        }
        else
        {
            // Running out of gold stops an auto run at its next check.
            monster_auto_tab_bool = false;
            StartCoroutine(game_manager_script.game_manager_script_singleton.gold_not_enough());
            StartCoroutine(text_script.text_script_singlton.gold_not_enough());
        }

        // These tutorial checks run after every press, whether or not the summon was paid for.
        if (game_manager_script.slot_1_monster_num == 0 && game_manager_script.player_lv == 0)
        {
            tutorial_set_open(2);
            monster_gold_btn_obj.SetActive(false);
        }
        // Tutorial step 15 opens only at level 1 with slot 1 holding level 1, slot 2 empty,
        // highest level 3 and step 2 not showing.
        if (monster_num == 1 && game_manager_script.slot_1_monster_num == 1 && game_manager_script.slot_2_monster_num == 0 && game_manager_script.monster_high_num == 3 && !tutorial_set_2.activeSelf)
        {
            tutorial_set_open(15);
        }
    }
    /// <summary>
    /// Starts an auto run toward monster_auto_select_num. If the shown level is already at or past
    /// the target, it restarts from 0 so the run has to climb to it. Example: target 5 with level 7
    /// shown starts again from 0.
    /// </summary>
    public void monster_auto_tab_start()
    {
        if(monster_auto_select_num <= monster_num)
        {
            monster_num = 0;
        }
        monster_auto_tab_bool = true;
        sound_script.sound_singleton.monster_tab_win_sound_play();
        StartCoroutine(monster_auto_tab_start_corou());
    }

    /// <summary>
    /// Summons every 0.3 s until the flag is cleared elsewhere or monster_num equals the target. A
    /// failure drops the level to 0 and the loop keeps climbing from there.
    /// </summary>
    IEnumerator monster_auto_tab_start_corou()
    {
        while (true)
        {
            monster_gate_tab_active();
            yield return new WaitForSeconds(0.3f);

            if (!monster_auto_tab_bool)
            {
                sound_script.sound_singleton.monster_tab_win_sound_play();
                break;
            }
            // Exact equality is used, so the run stops only when a success lands on the target
            // level itself.
            if (monster_auto_select_num == monster_num)
            {
                library_library_script.monster_auto_thum_hide();
                sound_script.sound_singleton.monster_tab_win_sound_play();
                monster_auto_tab_bool = false;
                auto_end_chk_bool = true;
                break;
            }
        }
    }

    /// <summary>
    /// Opens a tutorial step: every step panel is hidden first, then the one for num is shown.
    /// Steps 1, 2 and 21 also start the bouncing arrow, step 1 sets battle_point to 5 and saves it,
    /// step 10 starts GetInternetTime, and 15 and 20 show and hide the more-tab hint.
    /// </summary>
    public void tutorial_set_open(int num)
    {
        // Every step shows the sell buttons again; only step 2 hides them below.
        sell_btn_set.SetActive(true);
    
        tutorial_set_1.SetActive(false);
        tutorial_set_2.SetActive(false);
        tutorial_set_2_1.SetActive(false);
        tutorial_set_3.SetActive(false);
        tutorial_set_4.SetActive(false);
        tutorial_set_5.SetActive(false);

        sound_script.sound_singleton.score_up_sound_play();
        sound_script.sound_singleton.pop_open_play();
        if (num == 1)
        {
            tutorial_set_1.SetActive(true);
            select_arrow_obj = arrow_1_obj;
            // The arrow moves 50 units down from wherever it is when the step opens.
            target_y_pos = select_arrow_obj.transform.localPosition.y - 50.0f;
            game_manager_script.battle_point = 5;
            PlayerPrefs.SetInt("BATTLE_POINT", game_manager_script.battle_point);
            StartCoroutine(arrow_ani_corou());
        }
        if (num == 2)
        {
            sell_btn_set.SetActive(false);
            tutorial_set_2.SetActive(true);
            select_arrow_obj = arrow_2_obj;
            target_y_pos = select_arrow_obj.transform.localPosition.y - 50.0f;
            StartCoroutine(arrow_ani_corou());
        }
        if (num == 21)
        {
            tutorial_set_2_1.SetActive(true);
            select_arrow_obj = arrow_3_obj;
            target_y_pos = select_arrow_obj.transform.localPosition.y - 50.0f;
            StartCoroutine(arrow_ani_corou());
        }
        if (num == 3)
        {
            tutorial_set_3.SetActive(true);
        }
        if (num == 4)
        {
            tutorial_set_4.SetActive(true);
        }
        if (num == 5)
        {
            tutorial_set_5.SetActive(true);
        }

        if (num == 10)
        {
            StartCoroutine(game_manager_script.game_manager_script_singleton.GetInternetTime());
        }
        if (num == 15)
        {
            tutorial_set_more_tab.SetActive(true);
        }
        if (num == 20)
        {
            tutorial_set_more_tab.SetActive(false);
        }
    }

    /// <summary>
    /// Moves the selected arrow down 2 units every 0.025 s until it is at or below target_y_pos, so
    /// 50 units take 25 moves, about 0.6 s. Both the arrow and the target are read from shared
    /// fields on each pass.
    /// </summary>
    IEnumerator arrow_ani_corou()
    {
        while (true)
        {
            if (select_arrow_obj.transform.localPosition.y <= target_y_pos)
            {
                break;
            }
            select_arrow_obj.transform.localPosition = new Vector3(select_arrow_obj.transform.localPosition.x,
                select_arrow_obj.transform.localPosition.y - 2.0f, select_arrow_obj.transform.localPosition.z);
            yield return new WaitForSeconds(0.025f);

        }
    }

    /// <summary>
    /// Returns the summon screen to level 0 after a sale. The level 0 price is 30 gold minus a
    /// share of artifact_summon_bonus, cut to a whole number. Example: a bonus of 50 gives 50 × 30
    /// × 0.011 = 16.5, cast to 16, so the price is 14.
    /// </summary>
    public void monster_change_reset()
    {
        ticket_chk();
        monster_summon_gold = 30 - (int)((artifact_script.artifact_summon_bonus * 30) * 0.011);
        monster_re_btn_obj.SetActive(false);
        monster_regist_btn_obj.SetActive(false);
        monster_option_re_btn.SetActive(false);

        monster_num = 0;
        monster_main_SkeletonAnimation.Skeleton.SetSkin("default");
        monster_main_SkeletonAnimation.Skeleton.SetToSetupPose();
        // failed_delay_corou also hides the summon button for 0.5 s, which blocks an immediate new
        // press.
        StartCoroutine(failed_delay_corou());

        text_script.text_script_singlton.gold_first();

        // If an auto run had reached its target, the reset shows the auto thumbnail again and
        // clears the flag.
        if (auto_end_chk_bool)
        {
            auto_end_chk_bool = false;
            library_library_script.monster_auto_thum_view();
        }
    }

    /// <summary>
    /// Shows the revive button and locks the summon button for 0.5 s.
    /// </summary>
    IEnumerator failed_delay_corou()
    {

        text_script.text_script_singlton.gold_first_failed();
        monster_re_btn_obj.SetActive(true);
        monster_tab_btn_obj.SetActive(false);
        yield return new WaitForSeconds(0.5f);
        monster_tab_btn_obj.SetActive(true);
    }

    /// <summary>
    /// Locks the summon button for 0.5 s after a 4 or 5 star result or a reroll. Sale clicks are
    /// ignored during the lock because they check this button.
    /// </summary>
    IEnumerator star_4_5_delay()
    {
        monster_tab_btn_obj.SetActive(false);
        yield return new WaitForSeconds(0.5f);
        monster_tab_btn_obj.SetActive(true);
    }
    /// <summary>
    /// Same lock for 1 to 3 star results, but only 0.05 s.
    /// </summary>
    IEnumerator star_1_3_delay()
    {
        monster_tab_btn_obj.SetActive(false);
        yield return new WaitForSeconds(0.05f);
        monster_tab_btn_obj.SetActive(true);
    }

    /// <summary>
    /// Opens the letter reroll popup. Prices scale with level and star: gems = level × 2 × star,
    /// mana = level × 30 × star. Example: level 20 at 4 stars costs 160 gems or 2400 mana.
    /// </summary>
    public void monster_option_pop_open()
    {
        sound_script.sound_singleton.score_up_sound_play();
        sound_script.sound_singleton.pop_open_play();
        canvas_monster_option_pop.SetActive(true);

        option_change_pop_skill_text.text = option_skill_text.text;

        option_change_gem_cost = monster_select_num * 2 * monster_new_star;
        option_change_gem_text.text = "" + option_change_gem_cost;

        option_change_mana_cost = monster_select_num * 30 * monster_new_star;
        option_change_mana_text.text = "" + option_change_mana_cost;
    }
    public void monster_option_pop_close()
    {
        sound_script.sound_singleton.score_up_sound_play();
        canvas_monster_option_pop.SetActive(false);
    }

    /// <summary>
    /// Blinks the gem price red twice over 0.3 s to show the player cannot afford it.
    /// </summary>
    public IEnumerator change_gem_not_enough()
    {
        option_change_gem_text.color = new Color(1.0f, 0.0f, 0.0f, 1.0f);
        yield return new WaitForSeconds(0.1f);
        option_change_gem_text.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
        yield return new WaitForSeconds(0.1f);
        option_change_gem_text.color = new Color(1.0f, 0.0f, 0.0f, 1.0f);
        yield return new WaitForSeconds(0.1f);
        option_change_gem_text.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

    }
    public IEnumerator change_mana_not_enough()
    {
        option_change_mana_text.color = new Color(1.0f, 0.0f, 0.0f, 1.0f);
        yield return new WaitForSeconds(0.1f);
        option_change_mana_text.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
        yield return new WaitForSeconds(0.1f);
        option_change_mana_text.color = new Color(1.0f, 0.0f, 0.0f, 1.0f);
        yield return new WaitForSeconds(0.1f);
        option_change_mana_text.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

    }

    /// <summary>
    /// Rerolls only the skill letters for gems. The star grade and level stay, the bonus is
    /// cleared, the same number of letters is drawn again for grades 2 to 5, and monster_change
    /// recomputes attack and rewards. With too few gems the price blinks and nothing is spent.
    /// </summary>
    public void monster_option_re()
    {
        sound_script.sound_singleton.score_up_sound_play();
        if (game_manager_script.gem_total >= option_change_gem_cost)
        {
            StartCoroutine(star_4_5_delay());
            sound_script.sound_singleton.monster_tab_win_sound_play();
            game_manager_script.gem_total -= option_change_gem_cost;
            game_manager_script.game_manager_script_singleton.game_gem_set();
            canvas_monster_option_pop.SetActive(false);
            monster_atk_bonus = 0.0f;
            effect_manager.effect_manager_singlton.particle_option_re_ParticleSystem.Play();
            // A 1-star monster matches no branch, so its letters stay empty and its bonus stays at
            // 0.
            if (monster_new_star == 2)
            {
                monster_state_detail_set_dice();
                monster_skill = monster_skill_string_select;
            }
            if (monster_new_star == 3)
            {
                monster_state_detail_set_dice();
                monster_skill = monster_skill_string_select;
                monster_state_detail_set_dice();
                monster_skill = monster_skill + monster_skill_string_select;
            }
            if (monster_new_star == 4)
            {
                monster_state_detail_set_dice();
                monster_skill = monster_skill_string_select;
                monster_state_detail_set_dice();
                monster_skill = monster_skill + monster_skill_string_select;
                monster_state_detail_set_dice();
                monster_skill = monster_skill + monster_skill_string_select;
            }
            if (monster_new_star == 5)
            {
                monster_state_detail_set_dice();
                monster_skill = monster_skill_string_select;
                monster_state_detail_set_dice();
                monster_skill = monster_skill + monster_skill_string_select;
                monster_state_detail_set_dice();
                monster_skill = monster_skill + monster_skill_string_select;
                monster_state_detail_set_dice_2();
                monster_skill = monster_skill + monster_skill_string_select;
            }
            monster_change();
        }
        else
        {
            StartCoroutine(change_gem_not_enough());
        }
    }
    /// <summary>
    /// Same reroll as monster_option_re, paid in mana instead of gems.
    /// </summary>
    public void monster_option_re_mana()
    {
        sound_script.sound_singleton.score_up_sound_play();
        if (game_manager_script.mana_total >= option_change_mana_cost)
        {
            StartCoroutine(star_4_5_delay());
            sound_script.sound_singleton.monster_tab_win_sound_play();
            game_manager_script.mana_total -= option_change_mana_cost;
            game_manager_script.game_manager_script_singleton.game_mana_set();
            canvas_monster_option_pop.SetActive(false);
            monster_atk_bonus = 0.0f;
            effect_manager.effect_manager_singlton.particle_option_re_ParticleSystem.Play();
            if (monster_new_star == 2)
            {
                monster_state_detail_set_dice();
                monster_skill = monster_skill_string_select;
            }
            if (monster_new_star == 3)
            {
                monster_state_detail_set_dice();
                monster_skill = monster_skill_string_select;
                monster_state_detail_set_dice();
                monster_skill = monster_skill + monster_skill_string_select;
            }
            if (monster_new_star == 4)
            {
                monster_state_detail_set_dice();
                monster_skill = monster_skill_string_select;
                monster_state_detail_set_dice();
                monster_skill = monster_skill + monster_skill_string_select;
                monster_state_detail_set_dice();
                monster_skill = monster_skill + monster_skill_string_select;
            }
            if (monster_new_star == 5)
            {
                monster_state_detail_set_dice();
                monster_skill = monster_skill_string_select;
                monster_state_detail_set_dice();
                monster_skill = monster_skill + monster_skill_string_select;
                monster_state_detail_set_dice();
                monster_skill = monster_skill + monster_skill_string_select;
                monster_state_detail_set_dice_2();
                monster_skill = monster_skill + monster_skill_string_select;
            }
            monster_change();
        }
        else
        {
            StartCoroutine(change_mana_not_enough());
        }
    }
    /// <summary>
    /// Rolls a star grade and its letters. The roll range grows with progress: it stays 0 to 699
    /// only while both stage and player level are below 50, then widens to 799, 899 and 999. The
    /// bands are fixed: 0 to 1 gives 5 stars, 2 to 11 gives 4, 12 to 61 gives 3, 62 to 261 gives 2,
    /// and the rest give 1. A wider range therefore lowers the chance of every grade above 1; for
    /// example 5 stars are 2 in 700 at first and 2 in 1000 at the end.
    /// </summary>
    void monster_new_state_set()
    {
        monster_atk_bonus = 0.0f;

        if (game_manager_script.game_stage < 50 && game_manager_script.player_lv < 50)
        {
            monster_new_star_ran = Random.Range(0, 700);
        }
        else if (game_manager_script.game_stage < 100 && game_manager_script.player_lv < 100)
        {
            monster_new_star_ran = Random.Range(0, 800);
        }
        else if (game_manager_script.game_stage < 150 && game_manager_script.player_lv < 150)
        {
            monster_new_star_ran = Random.Range(0, 900);
        }
        else
        {
            monster_new_star_ran = Random.Range(0, 1000);
        }

        // The particles and lock delays below follow the raw roll, so they still play for the
        // rolled grade when a later override changes it.
        if (monster_new_star_ran <= 1)
        {
            StartCoroutine(star_4_5_delay());
            effect_manager.effect_manager_singlton.particle_win_2_ParticleSystem.Play();
            monster_new_star = 5;
        }
        else if (monster_new_star_ran > 1 && monster_new_star_ran <= 11)
        {
            StartCoroutine(star_4_5_delay());
            effect_manager.effect_manager_singlton.particle_win_2_ParticleSystem.Play();
            monster_new_star = 4;
        }
        else if (monster_new_star_ran > 11 && monster_new_star_ran <= 61)
        {
            effect_manager.effect_manager_singlton.particle_win_1_ParticleSystem.Play();
            monster_new_star = 3;
            StartCoroutine(star_1_3_delay());
        }
        else if (monster_new_star_ran > 61 && monster_new_star_ran <= 261)
        {
            effect_manager.effect_manager_singlton.particle_win_1_ParticleSystem.Play();
            monster_new_star = 2;
            StartCoroutine(star_1_3_delay());
        }
        else
        {
            effect_manager.effect_manager_singlton.particle_win_1_ParticleSystem.Play();
            monster_new_star = 1;
            StartCoroutine(star_1_3_delay());
        }
        if(monster_new_star == 1)
        {
            // A 1-star result becomes 2 stars when shop_buy_save_string contains "c".
            if (game_manager_script.shop_buy_save_string.Contains("c"))
            {
                monster_new_star = 2;
            }
        }
        monster_option_re_btn.SetActive(false);
        // While slot 1 is empty and the player level is below 10, the grade is forced to 1 star.
        // This runs after the shop upgrade, so it overrides it.
        if (game_manager_script.slot_1_monster_num == 0 && game_manager_script.player_lv < 10)
        {
            monster_new_star = 1;
        }
        
        // The star sprite index equals the final grade.
        monster_star_Image.sprite = monster_star_sprite_script.sprite_img[monster_new_star];

        // The number of draws is the grade minus one, and the name color follows the grade.
        if (monster_new_star == 1)
        {
            monster_skill = string.Empty;
            monster_name_main_text.color = game_manager_script.color_white;
        }
        if (monster_new_star == 2)
        {
            monster_state_detail_set_dice();
            monster_skill = monster_skill_string_select;
            monster_name_main_text.color = game_manager_script.color_green;
        }
        if (monster_new_star == 3)
        {
            monster_state_detail_set_dice();
            monster_skill = monster_skill_string_select;
            monster_state_detail_set_dice();
            monster_skill = monster_skill + monster_skill_string_select;
            monster_name_main_text.color = game_manager_script.color_blue;
        }
        if (monster_new_star == 4)
        {
            monster_state_detail_set_dice();
            monster_skill = monster_skill_string_select;
            monster_state_detail_set_dice();
            monster_skill = monster_skill + monster_skill_string_select;
            monster_state_detail_set_dice();
            monster_skill = monster_skill + monster_skill_string_select;
            monster_name_main_text.color = game_manager_script.color_violet;
            monster_option_re_btn.SetActive(true);
        }
        if (monster_new_star == 5)
        {
            monster_state_detail_set_dice();
            monster_skill = monster_skill_string_select;
            monster_state_detail_set_dice();
            monster_skill = monster_skill + monster_skill_string_select;
            monster_state_detail_set_dice();
            monster_skill = monster_skill + monster_skill_string_select;
            monster_state_detail_set_dice_2();
            monster_skill = monster_skill + monster_skill_string_select;
            monster_name_main_text.color = game_manager_script.color_yellow;
            monster_option_re_btn.SetActive(true);
        }

    }



    /// <summary>
    /// Draws one letter from six with equal chance; draws are independent, so a letter can repeat.
    /// "a" adds 30 and "e" adds 5 percent per star above 1. Example at 4 stars with letters "a",
    /// "e" and "c": 90 + 15 = 105 percent bonus. monster_new_star must already be set.
    /// </summary>
    void monster_state_detail_set_dice()
    {
        monster_skill_string_all = "abcdef";
        monster_skill_string_select_num = Random.Range(0, monster_skill_string_all.Length);
        monster_skill_string_select = monster_skill_string_all.Substring(monster_skill_string_select_num, 1);

        if (monster_skill_string_select == "a")
        {
            monster_atk_bonus += (monster_new_star - 1) * 30;
        }

        if (monster_skill_string_select == "e")
        {
            monster_atk_bonus += (monster_new_star - 1) * 5;
        }

    }
    /// <summary>
    /// Draws one of five letters, with no "f". "a" adds a flat 30 percent that does not scale with
    /// the grade.
    /// </summary>
    void monster_state_detail_set_dice_2()
    {
        monster_skill_string_all = "abcde";
        monster_skill_string_select_num = Random.Range(0, monster_skill_string_all.Length);
        monster_skill_string_select = monster_skill_string_all.Substring(monster_skill_string_select_num, 1);

        if (monster_skill_string_select == "a")
        {            
            monster_atk_bonus += 30.0f;            
        }
    }

    /// <summary>
    /// Scroll price of a revive, by level band: (level − 10) times 2, rising to times 6 from level
    /// 45. Example: level 32 costs 22 × 3 = 66, level 45 costs 35 × 6 = 210. At level 10 or below
    /// the formula gives 0 or less and the price becomes 1.
    /// </summary>
    void monster_revive_text_set()
    {
        if (monster_num >= 45)
        {
            monster_revive_scroll_int = (monster_num - 10) * 6;
        }
        else if (monster_num >= 40)
        {
            monster_revive_scroll_int = (monster_num - 10) * 5;
        }
        else if (monster_num >= 35)
        {
            monster_revive_scroll_int = (monster_num - 10) * 4;
        }
        else if (monster_num >= 30)
        {
            monster_revive_scroll_int = (monster_num - 10) * 3;
        }
        else
        {
            monster_revive_scroll_int = (monster_num - 10) * 2;
        }
        if (monster_revive_scroll_int <= 0)
        {
            monster_revive_scroll_int = 1;
        }
        monster_revive_scroll_text.text = "" + monster_revive_scroll_int;
    }
    /// <summary>
    /// Pays scrolls to bring back the level lost on the last failure. The price is the one computed
    /// when that level was reached. The star grade, letters and bonus still hold the values from
    /// before the failure, so monster_change rebuilds the same monster. Without enough scrolls a
    /// warning plays and nothing is spent.
    /// </summary>
    public void monster_re_set()
    {
        if (game_manager_script.monster_revive_scroll >= monster_revive_scroll_int)
        {
            ticket_set_obj.SetActive(false);
            library_library_script.monster_auto_thum_hide();
            // If an auto run had reached its target before the failure, the revive returns it to
            // that ended state.
            if (auto_end_rescroll_chk_bool)
            {
                auto_end_chk_bool = true;
                auto_end_rescroll_chk_bool = false;
            }

            game_manager_script.monster_revive_scroll -= monster_revive_scroll_int;
            game_manager_script.game_manager_script_singleton.monster_revive_scroll_set();
            // 4 and 5 stars get the stronger particle.
            if (monster_new_star >= 4)
            {
                effect_manager.effect_manager_singlton.particle_win_2_ParticleSystem.Play();
            }
            else
            {
                effect_manager.effect_manager_singlton.particle_win_1_ParticleSystem.Play();
            }

            sound_script.sound_singleton.monster_tab_win_sound_play();

            monster_num = remember_monster_failed_num;
            monster_change();

            text_script.text_script_singlton.monster_name_main_set(monster_num);
            monster_regist_btn_obj.SetActive(true);
            monster_re_btn_obj.SetActive(false);
            // The letter reroll button is hidden after a revive even for 4 and 5 stars.
            monster_option_re_btn.SetActive(false);
        }
        else
        {
            StartCoroutine(game_manager_script.game_manager_script_singleton.mosnter_revive_scroll_not_enough());
        }

    }

    /// <summary>
    /// Applies monster_num to the summon screen: shown chance, skin, price, mana base and reward
    /// base, attack, name and sale reward, in that order. The skin uses the shared selector fields,
    /// so they are set right before monster_set_skin.
    /// </summary>
    void monster_change() //현재 몬스터 타입 변경
    {
        monster_win_ran_text_set();

        select_SkeletonAnimation = monster_main_SkeletonAnimation;
        select_monster_num = monster_num;

        monster_set_skin();


        // Table rows per level. For levels up to 43 the gold row is the sale reward base; from
        // level 11 a mana value is also set, and only levels 44 and up pay their reward in mana.
        if (monster_num == 1)
        {
            monster_summon_gold = 56;
            monster_summon_mana = 0.0f;
            monster_summon_change_gold = 4;
        }
        else if (monster_num == 2)
        {
            monster_summon_gold = 105;
            monster_summon_mana = 0.0f;
            monster_summon_change_gold = 24;
        }
        else if (monster_num == 3)
        {
            monster_summon_gold = 196;
            monster_summon_mana = 0.0f;
            monster_summon_change_gold = 115;
        }
        else if (monster_num == 4)
        {
            monster_summon_gold = 367;
            monster_summon_mana = 0.0f;
            monster_summon_change_gold = 245;
        }
        else if (monster_num == 5)
        {
            monster_summon_gold = 686;
            monster_summon_mana = 0.0f;
            monster_summon_change_gold = 505;
        }
        else if (monster_num == 6)
        {
            monster_summon_gold = 1283;
            monster_summon_mana = 0.0f;
            monster_summon_change_gold = 1016;
        }
        else if (monster_num == 7)
        {
            monster_summon_gold = 2399;
            monster_summon_mana = 0.0f;
            monster_summon_change_gold = 2047;
        }
        else if (monster_num == 8)
        {
            monster_summon_gold = 4486;
            monster_summon_mana = 0.0f;
            monster_summon_change_gold = 4180;
        }
        else if (monster_num == 9)
        {
            monster_summon_gold = 8389;
            monster_summon_mana = 0.0f;
            monster_summon_change_gold = 9090;
        }
        else if (monster_num == 10)
        {
            monster_summon_gold = 15687;
            monster_summon_mana = 0.0f;
            monster_summon_change_gold = 18900;
        }
        else if (monster_num == 11)
        {
            monster_summon_gold = 29335;
            monster_summon_mana = 5f;
            monster_summon_change_gold = 37700;
        }
        else if (monster_num == 12)
        {
            monster_summon_gold = 54856;
            monster_summon_mana = 6f;
            monster_summon_change_gold = 75810;
        }
        else if (monster_num == 13)
        {
            monster_summon_gold = 102580;
            monster_summon_mana = 7f;
            monster_summon_change_gold = 141300;
        }
        else if (monster_num == 14)
        {
            monster_summon_gold = 191824;
            monster_summon_mana = 9f;
            monster_summon_change_gold = 331682;
        }
        else if (monster_num == 15)
        {
            monster_summon_gold = 358712;
            monster_summon_mana = 10f;
            monster_summon_change_gold = 594750;
        }
        else if (monster_num == 16)
        {
            monster_summon_gold = 670791;
            monster_summon_mana = 210f;
            monster_summon_change_gold = 1060280;
        }
        else if (monster_num == 17)
        {
            monster_summon_gold = 1254378;
            monster_summon_mana = 260f;
            monster_summon_change_gold = 1863030;
        }
        else if (monster_num == 18)
        {
            monster_summon_gold = 2345688;
            monster_summon_mana = 310f;
            monster_summon_change_gold = 3343860;
        }
        else if (monster_num == 19)
        {
            monster_summon_gold = 4386436;
            monster_summon_mana = 370f;
            monster_summon_change_gold = 5874700;
        }
        else if (monster_num == 20)
        {
            monster_summon_gold = 8202635;
            monster_summon_mana = 440f;
            monster_summon_change_gold = 10215140;
        }
        else if (monster_num == 21)
        {
            monster_summon_gold = 15338927;
            monster_summon_mana = 530f;
            monster_summon_change_gold = 17886700;
        }
        else if (monster_num == 22)
        {
            monster_summon_gold = 28683794;
            monster_summon_mana = 640f;
            monster_summon_change_gold = 31431400;
        }
        else if (monster_num == 23)
        {
            monster_summon_gold = 53638695;
            monster_summon_mana = 770f;
            monster_summon_change_gold = 55655600;
        }
        else if (monster_num == 24)
        {
            monster_summon_gold = 100304360;
            monster_summon_mana = 920f;
            monster_summon_change_gold = 99827000;
        }
        else if (monster_num == 25)
        {
            monster_summon_gold = 187569153;
            monster_summon_mana = 1100f;
            monster_summon_change_gold = 180801400;
        }
        else if (monster_num == 26)
        {
            monster_summon_gold = 360754317;
            monster_summon_mana = 1320f;
            monster_summon_change_gold = 330174000;
        }
        else if (monster_num == 27)
        {
            monster_summon_gold = 655910572;
            monster_summon_mana = 1590f;
            monster_summon_change_gold = 607217000;
        }
        else if (monster_num == 28)
        {
            monster_summon_gold = 1226552770;
            monster_summon_mana = 1910f;
            monster_summon_change_gold = 1122550000;
        }
        else if (monster_num == 29)
        {
            monster_summon_gold = 2293653681;
            monster_summon_mana = 2290f;
            monster_summon_change_gold = 2083406000;
        }
        else if (monster_num == 30)
        {
            monster_summon_gold = 4289132383;
            monster_summon_mana = 1100f;
            monster_summon_change_gold = 3876561000;
        }
        else if (monster_num == 31)
        {
            monster_summon_gold = 8020677556;
            monster_summon_mana = 1320f;
            monster_summon_change_gold = 7226661000;
        }
        else if (monster_num == 32)
        {
            monster_summon_gold = 14998667029;
            monster_summon_mana = 1590f;
            monster_summon_change_gold = 13488020000;
        }
        else if (monster_num == 33)
        {
            monster_summon_gold = 28047507345;
            monster_summon_mana = 1910f;
            monster_summon_change_gold = 25192974300;
        }
        else if (monster_num == 34)
        {
            monster_summon_gold = 52448838735;
            monster_summon_mana = 2290f;
            monster_summon_change_gold = 47076888300;
        }
        else if (monster_num == 35)
        {
            monster_summon_gold = 98079328434;
            monster_summon_mana = 2750f;
            monster_summon_change_gold = 87994726300;
        }
        else if (monster_num == 36)
        {
            monster_summon_gold = 183408344172;
            monster_summon_mana = 3300f;
            monster_summon_change_gold = 164505186300;
        }
        else if (monster_num == 37)
        {
            monster_summon_gold = 352973603602;
            monster_summon_mana = 3960f;
            monster_summon_change_gold = 307573306300;
        }
        else if (monster_num == 38)
        {
            monster_summon_gold = 641360638736;
            monster_summon_mana = 4750f;
            monster_summon_change_gold = 575103435400;
        }
        else if (monster_num == 39)
        {
            monster_summon_gold = 1199344394436;
            monster_summon_mana = 5400f;
            monster_summon_change_gold = 1075376653000;
        }
        else if (monster_num == 40)
        {
            monster_summon_gold = 2242774017595;
            monster_summon_mana = 6500f;
            monster_summon_change_gold = 2010878389000;
        }
        else if (monster_num == 41)
        {
            monster_summon_gold = 4193987412903;
            monster_summon_mana = 7950f;
            monster_summon_change_gold = 3760257020000;
        }
        else if (monster_num == 42)
        {
            monster_summon_gold = 7842756462129;
            monster_summon_mana = 9550f;
            monster_summon_change_gold = 7031583325000;
        }
        else if (monster_num == 43)
        {
            monster_summon_gold = 14665954584181;
            monster_summon_mana = 11450f;
            monster_summon_change_gold = 13103810499000;
        }
        else if (monster_num == 44)
        {
            monster_summon_gold = 27425335072418;
            monster_summon_mana = 13750f;
        }
        else if (monster_num == 45)
        {
            monster_summon_gold = 51285376585421;
            monster_summon_mana = 16500f;
        }
        else if (monster_num == 46)
        {
            monster_summon_gold = 95903654214737;
            monster_summon_mana = 19800f;
        }
        else if (monster_num == 47)
        {
            monster_summon_gold = 179339833381558;
            monster_summon_mana = 23750f;
        }

        // The reward base is scaled to 2.5 times and the price to 1.5 times the table value.
        // Example at level 10: reward base 18900 becomes 47250 and price 15687 becomes 23530.5.
        monster_summon_change_gold += monster_summon_change_gold * 1.5m;
        monster_summon_gold += monster_summon_gold * 0.5m;
        // artifact_summon_bonus then takes about that many percent off the price. Example: a bonus
        // of 10 takes about 10.01 percent, so 23530.5 becomes about 21175.
        monster_summon_gold -= monster_summon_gold * (decimal)(artifact_script.artifact_summon_bonus * 0.01001f);
       
        monster_main_SkeletonAnimation.AnimationState.SetAnimation(0, "idle", true);
        monster_main_SkeletonAnimation.Skeleton.SetToSetupPose();
        monster_select_num = monster_num;
        // Attack is computed after monster_select_num is copied from the new level, because the
        // attack table reads that field.
        monster_atk_set();

        text_script.text_script_singlton.monster_skill_text_set();

        text_script.text_script_singlton.monster_name_main_set(monster_num);

        // Levels up to 43 sell for gold and levels 44 and up for mana; the matching sale button is
        // the one shown.
        if (monster_num <= 43)
        {
            monster_mana_btn_obj.SetActive(false);
            monster_gold_btn_obj.SetActive(true);
            // Gold reward = reward base × star, plus artifact_soul_bonus in percent, doubled when
            // shop_buy_save_string contains "b". Example at level 10 with 3 stars and no bonus:
            // 47250 × 3 = 141750, or 283500 with "b".
            monster_final_gold = monster_summon_change_gold * monster_new_star;
            monster_final_gold = monster_final_gold + (monster_final_gold * (decimal)(artifact_script.artifact_soul_bonus * 0.01001f));
            if (game_manager_script.shop_buy_save_string.Contains("b"))
            {
                monster_final_gold = monster_final_gold * 2;
            }
            game_manager_script.game_manager_script_singleton.number_string_change_gold(monster_final_gold);
            monster_get_gold_text.text = game_manager_script.number_string;
        }
        else
        {
            monster_mana_btn_obj.SetActive(true);
            monster_gold_btn_obj.SetActive(false);
            if(monster_new_star == 1)
            {
                mana_change_plus_rate = 1.0f;
            }
            else if (monster_new_star == 2)
            {
                mana_change_plus_rate = 1.5f;
            }
            else if (monster_new_star == 3)
            {
                mana_change_plus_rate = 2.0f;
            }
            else if (monster_new_star == 4)
            {
                mana_change_plus_rate = 2.5f;
            }
            else if (monster_new_star == 5)
            {
                mana_change_plus_rate = 3.0f;
            }

            // Mana reward = mana base × star multiplier, plus artifact_soul_bonus in percent, with
            // the fractions dropped at each cast. Example at level 45 with 5 stars and a soul
            // bonus of 20: 16500 × 3 = 49500, plus 49500 × 20 × 0.01001 cast to 9909, gives 59409.
            monster_final_mana = (long)(monster_summon_mana * mana_change_plus_rate);
            monster_final_mana = monster_final_mana + (long)((monster_final_mana * artifact_script.artifact_soul_bonus) * 0.01001f);
            if (game_manager_script.shop_buy_save_string.Contains("b"))
            {
                monster_final_mana = monster_final_mana * 2;
            }
            monster_get_mana_text.text = monster_final_mana.ToString();
        }
        print("monster_summon_change_gold = " + monster_summon_change_gold);
    }


    /// <summary>
    /// Sells the shown monster for mana. It is ignored while the summon button is locked, so a sale
    /// cannot land during the short delays after a roll. The level is stored and the screen is
    /// reset to level 0, but the failure streak is kept.
    /// </summary>
    public void mana_get_click()
    {
        if (monster_tab_btn_obj.activeSelf)
        {
            StartCoroutine(mana_plus_ani_start());
            sound_script.sound_singleton.soul_get_sound_play();
            sound_script.sound_singleton.mana_get_sound_play();
            game_manager_script.mana_total += monster_final_mana;
            game_manager_script.game_manager_script_singleton.game_mana_set();
            effect_manager.effect_manager_singlton.particle_aura_ParticleSystem.Play();
            effect_manager.effect_manager_singlton.particle_win_1_ParticleSystem.Play();
            monster_re_btn_obj.SetActive(false);
            monster_regist_btn_obj.SetActive(false);
            remember_monster_failed_num = monster_num;
            monster_num = 0;
            monster_main_SkeletonAnimation.Skeleton.SetSkin("default");
            monster_main_SkeletonAnimation.Skeleton.SetToSetupPose();

            monster_change_reset();
        }

    }

    /// <summary>
    /// Floats the "+mana" text up from y 30 by 0.5 per frame until it passes 55, which takes 51
    /// frames, then keeps it 0.5 s before hiding it.
    /// </summary>
    IEnumerator mana_plus_ani_start()
    {
        mana_plus_text_obj.SetActive(true);
        mana_plus_text_obj.transform.localPosition = new Vector3(mana_plus_text_obj.transform.localPosition.x, 30, mana_plus_text_obj.transform.localPosition.z);
        mana_plus_text.text = "+" + monster_final_mana;
        while (true)
        {
            if (mana_plus_text_obj.transform.localPosition.y > 55)
            {
                break;
            }
            mana_plus_text_obj.transform.localPosition = new Vector3(mana_plus_text_obj.transform.localPosition.x,
                mana_plus_text_obj.transform.localPosition.y + 0.5f, mana_plus_text_obj.transform.localPosition.z);
            yield return null;
        }
        yield return new WaitForSeconds(0.5f);
        mana_plus_text_obj.SetActive(false);
    }

    /// <summary>
    /// Sells the shown monster for gold, with the same lock check and reset as mana_get_click, and
    /// also clears the failure streak.
    /// </summary>
    public void gold_get_click()
    {
        if (monster_tab_btn_obj.activeSelf)
        {
            StartCoroutine(gold_plus_ani_start());
            sound_script.sound_singleton.soul_get_sound_play();
            sound_script.sound_singleton.mana_get_sound_play();
            game_manager_script.gold_total += monster_final_gold;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            effect_manager.effect_manager_singlton.particle_aura_ParticleSystem.Play();
            effect_manager.effect_manager_singlton.particle_win_1_ParticleSystem.Play();
            monster_re_btn_obj.SetActive(false);
            monster_regist_btn_obj.SetActive(false);
            remember_monster_failed_num = monster_num;
            monster_num = 0;
            monster_main_SkeletonAnimation.Skeleton.SetSkin("default");
            monster_main_SkeletonAnimation.Skeleton.SetToSetupPose();

            
            monster_change_reset();
            monster_win_rate_plus = 0;
        }

    }
    /// <summary>
    /// Same float-up as mana_plus_ani_start, with the gold amount formatted by
    /// number_string_change_gold.
    /// </summary>
    IEnumerator gold_plus_ani_start()
    {
        gold_plus_text_obj.SetActive(true);
        gold_plus_text_obj.transform.localPosition = new Vector3(gold_plus_text_obj.transform.localPosition.x, 30, gold_plus_text_obj.transform.localPosition.z);
        game_manager_script.game_manager_script_singleton.number_string_change_gold(monster_final_gold);
        gold_plus_text.text = "+" + game_manager_script.number_string;
        while (true)
        {
            if (gold_plus_text_obj.transform.localPosition.y > 55)
            {
                break;
            }
            gold_plus_text_obj.transform.localPosition = new Vector3(gold_plus_text_obj.transform.localPosition.x,
                gold_plus_text_obj.transform.localPosition.y + 0.5f, gold_plus_text_obj.transform.localPosition.z);
            yield return null;
        }
        yield return new WaitForSeconds(0.5f);
        gold_plus_text_obj.SetActive(false);
    }

    /// <summary>
    /// Success chance for a summon from monster_num. The base is 100 at level 0; at level 1 it is
    /// 100 while slot 2 is empty and 98 otherwise. It then falls 2 per level to 20 at level 40 and
    /// 1 per level to 13 at 47. Then come +10 when shop_buy_save_string contains "d", +1 to +6 by
    /// player level, and the failure streak, and the total is capped at 100. Example: level 30
    /// gives 40, player level 160 adds 3 and a streak of 5 makes 48.
    /// </summary>
    private void monster_win_ran_chk()
    {
        if (monster_num == 0)
        {
            monster_win_ran = 100;
        }
        else if (monster_num == 1)
        {
            if (game_manager_script.slot_2_monster_num == 0)
            {
                print("!!!!!!!!!!!!!!!");
                monster_win_ran = 100;
            }
            else
            {
                monster_win_ran = 98;
            }
        }
        else if (monster_num == 2) { monster_win_ran = 96; }
        else if (monster_num == 3) { monster_win_ran = 94; }
        else if (monster_num == 4) { monster_win_ran = 92; }
        else if (monster_num == 5) { monster_win_ran = 90; }
        else if (monster_num == 6) { monster_win_ran = 88; }
        else if (monster_num == 7) { monster_win_ran = 86; }
        else if (monster_num == 8) { monster_win_ran = 84; }
        else if (monster_num == 9) { monster_win_ran = 82; }
        else if (monster_num == 10) { monster_win_ran = 80; }
        else if (monster_num == 11) { monster_win_ran = 78; }
        else if (monster_num == 12) { monster_win_ran = 76; }
        else if (monster_num == 13) { monster_win_ran = 74; }
        else if (monster_num == 14) { monster_win_ran = 72; }
        else if (monster_num == 15) { monster_win_ran = 70; }
        else if (monster_num == 16) { monster_win_ran = 68; }
        else if (monster_num == 17) { monster_win_ran = 66; }
        else if (monster_num == 18) { monster_win_ran = 64; }
        else if (monster_num == 19) { monster_win_ran = 62; }
        else if (monster_num == 20) { monster_win_ran = 60; }
        else if (monster_num == 21) { monster_win_ran = 58; }
        else if (monster_num == 22) { monster_win_ran = 56; }
        else if (monster_num == 23) { monster_win_ran = 54; }
        else if (monster_num == 24) { monster_win_ran = 52; }
        else if (monster_num == 25) { monster_win_ran = 50; }
        else if (monster_num == 26) { monster_win_ran = 48; }
        else if (monster_num == 27) { monster_win_ran = 46; }
        else if (monster_num == 28) { monster_win_ran = 44; }
        else if (monster_num == 29) { monster_win_ran = 42; }
        else if (monster_num == 30) { monster_win_ran = 40; }
        else if (monster_num == 31) { monster_win_ran = 38; }
        else if (monster_num == 32) { monster_win_ran = 36; }
        else if (monster_num == 33) { monster_win_ran = 34; }
        else if (monster_num == 34) { monster_win_ran = 32; }
        else if (monster_num == 35) { monster_win_ran = 30; }
        else if (monster_num == 36) { monster_win_ran = 28; }
        else if (monster_num == 37) { monster_win_ran = 26; }
        else if (monster_num == 38) { monster_win_ran = 24; }
        else if (monster_num == 39) { monster_win_ran = 22; }
        else if (monster_num == 40) { monster_win_ran = 20; }
        else if (monster_num == 41) { monster_win_ran = 19; }
        else if (monster_num == 42) { monster_win_ran = 18; }
        else if (monster_num == 43) { monster_win_ran = 17; }
        else if (monster_num == 44) { monster_win_ran = 16; }
        else if (monster_num == 45) { monster_win_ran = 15; }
        else if (monster_num == 46) { monster_win_ran = 14; }
        else if (monster_num == 47) { monster_win_ran = 13; }

        if (game_manager_script.shop_buy_save_string.Contains("d"))
        {
            monster_win_ran += 10;
        }

        // Only the highest matching player-level step applies: +6 from 500, +5 from 350, +4 from
        // 250, +3 from 150, +2 from 100, +1 from 50.
        if (game_manager_script.player_lv >= 500)
        {
            monster_win_ran += 6;
        }
        else if (game_manager_script.player_lv >= 350)
        {
            monster_win_ran += 5;
        }
        else if (game_manager_script.player_lv >= 250)
        {
            monster_win_ran += 4;
        }
        else if (game_manager_script.player_lv >= 150)
        {
            monster_win_ran += 3;
        }
        else if (game_manager_script.player_lv >= 100)
        {
            monster_win_ran += 2;
        }
        else if (game_manager_script.player_lv >= 50)
        {
            monster_win_ran += 1;
        }
        monster_win_ran += monster_win_rate_plus;
        print("!!!!!!!!!!!!!!!!!!" + monster_win_ran);
        print("!!!!!!!!!!!!!!!!" + monster_win_rate_plus);
        if (monster_win_ran >= 100)
        {
            monster_win_ran = 100;
        }

    }
    /// <summary>
    /// Chance shown on screen. It uses the same table and bonuses as monster_win_ran_chk, then
    /// subtracts 8 and leaves out the failure streak, so the shown value is below the chance
    /// actually used by the streak plus 8. Example: level 30 at player level 160 shows 40 − 8 + 3 =
    /// 35.
    /// </summary>
    private void monster_win_ran_text_set()
    {
        if (monster_num == 0)
        {
            monster_win_ran_next = 100;
        }
        else if (monster_num == 1)
        {
            if (game_manager_script.slot_2_monster_num == 0)
            {
                monster_win_ran_next = 100;
            }
            else
            {
                monster_win_ran_next = 98;
            }
        }
        else if (monster_num == 2) { monster_win_ran_next = 96; }
        else if (monster_num == 3) { monster_win_ran_next = 94; }
        else if (monster_num == 4) { monster_win_ran_next = 92; }
        else if (monster_num == 5) { monster_win_ran_next = 90; }
        else if (monster_num == 6) { monster_win_ran_next = 88; }
        else if (monster_num == 7) { monster_win_ran_next = 86; }
        else if (monster_num == 8) { monster_win_ran_next = 84; }
        else if (monster_num == 9) { monster_win_ran_next = 82; }
        else if (monster_num == 10) { monster_win_ran_next = 80; }
        else if (monster_num == 11) { monster_win_ran_next = 78; }
        else if (monster_num == 12) { monster_win_ran_next = 76; }
        else if (monster_num == 13) { monster_win_ran_next = 74; }
        else if (monster_num == 14) { monster_win_ran_next = 72; }
        else if (monster_num == 15) { monster_win_ran_next = 70; }
        else if (monster_num == 16) { monster_win_ran_next = 68; }
        else if (monster_num == 17) { monster_win_ran_next = 66; }
        else if (monster_num == 18) { monster_win_ran_next = 64; }
        else if (monster_num == 19) { monster_win_ran_next = 62; }
        else if (monster_num == 20) { monster_win_ran_next = 60; }
        else if (monster_num == 21) { monster_win_ran_next = 58; }
        else if (monster_num == 22) { monster_win_ran_next = 56; }
        else if (monster_num == 23) { monster_win_ran_next = 54; }
        else if (monster_num == 24) { monster_win_ran_next = 52; }
        else if (monster_num == 25) { monster_win_ran_next = 50; }
        else if (monster_num == 26) { monster_win_ran_next = 48; }
        else if (monster_num == 27) { monster_win_ran_next = 46; }
        else if (monster_num == 28) { monster_win_ran_next = 44; }
        else if (monster_num == 29) { monster_win_ran_next = 42; }
        else if (monster_num == 30) { monster_win_ran_next = 40; }
        else if (monster_num == 31) { monster_win_ran_next = 38; }
        else if (monster_num == 32) { monster_win_ran_next = 36; }
        else if (monster_num == 33) { monster_win_ran_next = 34; }
        else if (monster_num == 34) { monster_win_ran_next = 32; }
        else if (monster_num == 35) { monster_win_ran_next = 30; }
        else if (monster_num == 36) { monster_win_ran_next = 28; }
        else if (monster_num == 37) { monster_win_ran_next = 26; }
        else if (monster_num == 38) { monster_win_ran_next = 24; }
        else if (monster_num == 39) { monster_win_ran_next = 22; }
        else if (monster_num == 40) { monster_win_ran_next = 20; }
        else if (monster_num == 41) { monster_win_ran_next = 19; }
        else if (monster_num == 42) { monster_win_ran_next = 18; }
        else if (monster_num == 43) { monster_win_ran_next = 17; }
        else if (monster_num == 44) { monster_win_ran_next = 16; }
        else if (monster_num == 45) { monster_win_ran_next = 15; }
        else if (monster_num == 46) { monster_win_ran_next = 14; }
        else if (monster_num == 47) { monster_win_ran_next = 13; }

        monster_win_ran_next += -8;
        if (game_manager_script.shop_buy_save_string.Contains("d"))
        {
            monster_win_ran_next += 10;
        }
        if (game_manager_script.player_lv >= 500)
        {
            monster_win_ran_next += 6;
        }
        else if (game_manager_script.player_lv >= 350)
        {
            monster_win_ran_next += 5;
        }
        else if (game_manager_script.player_lv >= 250)
        {
            monster_win_ran_next += 4;
        }
        else if (game_manager_script.player_lv >= 150)
        {
            monster_win_ran_next += 3;
        }
        else if (game_manager_script.player_lv >= 100)
        {
            monster_win_ran_next += 2;
        }
        else if (game_manager_script.player_lv >= 50)
        {
            monster_win_ran_next += 1;
        }
        if (monster_win_ran_next >= 100)
        {
            monster_win_ran_next = 100;
        }
    }


   

    /// <summary>
    /// Base attack table by monster_select_num, 0 for no monster. Most steps are about 1.7 times
    /// the step before, such as 643 to 1097. A level outside 0 to 47 keeps the previous value.
    /// </summary>
    public void monster_atk_basic_set()
    {
        if (monster_select_num == 0){monster_atk_basic = 0;}
        else if (monster_select_num == 1){monster_atk_basic = 5;}
        else if (monster_select_num == 2){monster_atk_basic = 12;}
        else if (monster_select_num == 3){monster_atk_basic = 23;}
        else if (monster_select_num == 4){monster_atk_basic = 41;}
        else if (monster_select_num == 5){monster_atk_basic = 73;}
        else if (monster_select_num == 6){monster_atk_basic = 128;}
        else if (monster_select_num == 7){monster_atk_basic = 220;}
        else if (monster_select_num == 8){monster_atk_basic = 377;}
        else if (monster_select_num == 9){monster_atk_basic = 643;}
        else if (monster_select_num == 10) { monster_atk_basic = 1097; }
        else if (monster_select_num == 11) { monster_atk_basic = 1868; }
        else if (monster_select_num == 12) { monster_atk_basic = 3178; }
        else if (monster_select_num == 13) { monster_atk_basic = 5406; }
        else if (monster_select_num == 14) { monster_atk_basic = 9193; }
        else if (monster_select_num == 15) { monster_atk_basic = 15631; }
        else if (monster_select_num == 16) { monster_atk_basic = 26575; }
        else if (monster_select_num == 17) { monster_atk_basic = 45181; }
        else if (monster_select_num == 18) { monster_atk_basic = 76811; }
        else if (monster_select_num == 19) { monster_atk_basic = 130571; }
        else if (monster_select_num == 20) { monster_atk_basic = 221992; }
        else if (monster_select_num == 21) { monster_atk_basic = 377389; }
        else if (monster_select_num == 22) { monster_atk_basic = 941564; }
        else if (monster_select_num == 23) { monster_atk_basic = 1090661; }
        else if (monster_select_num == 24) { monster_atk_basic = 1854127; }
        else if (monster_select_num == 25) { monster_atk_basic = 3152019; }
        else if (monster_select_num == 26) { monster_atk_basic = 5358435; }
        else if (monster_select_num == 27) { monster_atk_basic = 9109343; }
        else if (monster_select_num == 28) { monster_atk_basic = 15485887; }
        else if (monster_select_num == 29) { monster_atk_basic = 26326010; }
        else if (monster_select_num == 30) { monster_atk_basic = 44754220; }
        else if (monster_select_num == 31) { monster_atk_basic = 76082177; }
        else if (monster_select_num == 32) { monster_atk_basic = 129339705; }
        else if (monster_select_num == 33) { monster_atk_basic = 219339705; }
        else if (monster_select_num == 34) { monster_atk_basic = 373791755; }
        else if (monster_select_num == 35) { monster_atk_basic = 635445986; }
        else if (monster_select_num == 36) { monster_atk_basic = 1080258179; }
        else if (monster_select_num == 37) { monster_atk_basic = 1836438907; }
        else if (monster_select_num == 38) { monster_atk_basic = 3121946145; }
        else if (monster_select_num == 39) { monster_atk_basic = 5307308450; }
        else if (monster_select_num == 40) { monster_atk_basic = 8879535294; }
        else if (monster_select_num == 41) { monster_atk_basic = 15095210002; }
        else if (monster_select_num == 42) { monster_atk_basic = 25661857007; }
        else if (monster_select_num == 43) { monster_atk_basic = 43625156915; }
        else if (monster_select_num == 44) { monster_atk_basic = 74162766758; }
        else if (monster_select_num == 45) { monster_atk_basic = 126076703492; }
        else if (monster_select_num == 46) { monster_atk_basic = 214330395939; }
        else if (monster_select_num == 47) { monster_atk_basic = 364361673100; }
    }
    /// <summary>
    /// Builds the final attack from the base. Five percent bonuses are added, each scaled by
    /// 0.010001: letter bonus, total monster power, player level, artifact attack bonus and skill 9
    /// while it is active. The sum is multiplied by the shop multiplier and then the star
    /// multiplier. Example: base 1097 with a 30 percent letter bonus and every other term 0, x2_int
    /// 1, 2 stars: 1097 + about 329.1 = about 1426.1, times 1.5 is about 2139.2.
    /// </summary>
    public void monster_atk_set()
    {
        monster_atk_basic_set();

        if (skill_script.skill_9_act_bool){skill_9_float_plus = canvas_skill_script.skill_9_damage;}else{ skill_9_float_plus = 0.0f;}

        monster_atk = monster_atk_basic + (monster_atk_basic * (decimal)(monster_atk_bonus * 0.010001f))
            + (monster_atk_basic * (decimal)(monster_pop_script.chk_monster_power_total_all * 0.010001f))
            + (monster_atk_basic * (decimal)(game_manager_script.player_lv  * 0.010001f))
            + (monster_atk_basic * (decimal)(artifact_script.artifact_atk_bonus * 0.010001f))
            + (monster_atk_basic * (decimal)(skill_9_float_plus * 0.010001f));

        // shop_script.x2_int multiplies the whole sum, the bonuses included.
        monster_atk *= shop_script.x2_int;

        print("monster_atk_basic = " + monster_atk_basic);
        print("monster_atk_bonus = " + monster_atk_bonus);
        print("monster_pop_script.chk_monster_power_total_all = " + monster_pop_script.chk_monster_power_total_all);
        print("game_manager_script.player_lv = " + game_manager_script.player_lv);
        print("artifact_script.artifact_atk_bonus = " + artifact_script.artifact_atk_bonus);
        print("skill_9_float_plus = " + skill_9_float_plus);

        // A grade outside 1 to 5 leaves star_plus at its previous value.
        if (monster_new_star == 1)
        {
            star_plus = 1;
        }
        else if (monster_new_star == 2)
        {
            star_plus = 1.5m;
        }
        else if (monster_new_star == 3)
        {
            star_plus = 2;
        }
        else if (monster_new_star == 4)
        {
            star_plus = 2.5m;
        }
        else if (monster_new_star == 5)
        {
            star_plus = 3;
        }


        monster_atk *= star_plus;

        print("monster_atk = " + monster_atk);

    }

    /// <summary>
    /// Applies slot 1's stored level to the slot 1 skeleton; the other seven set methods do the
    /// same for their own slot.
    /// </summary>
    public void monster_1_set()
    {
        select_SkeletonAnimation = monster_1_SkeletonAnimation;
        select_monster_num = game_manager_script.slot_1_monster_num;

        monster_set_skin();
    }

    public void monster_2_set()
    {
        select_SkeletonAnimation = monster_2_SkeletonAnimation;
        select_monster_num = game_manager_script.slot_2_monster_num;

        monster_set_skin();
    }
    public void monster_3_set()
    {
        select_SkeletonAnimation = monster_3_SkeletonAnimation;
        select_monster_num = game_manager_script.slot_3_monster_num;

        monster_set_skin();
    }
    public void monster_4_set()
    {
        select_SkeletonAnimation = monster_4_SkeletonAnimation;
        select_monster_num = game_manager_script.slot_4_monster_num;

        monster_set_skin();
    }

    public void monster_5_set()
    {
        select_SkeletonAnimation = monster_5_SkeletonAnimation;
        select_monster_num = game_manager_script.slot_5_monster_num;

        monster_set_skin();
    }
    public void monster_6_set()
    {
        select_SkeletonAnimation = monster_6_SkeletonAnimation;
        select_monster_num = game_manager_script.slot_6_monster_num;

        monster_set_skin();
    }
    public void monster_7_set()
    {
        select_SkeletonAnimation = monster_7_SkeletonAnimation;
        select_monster_num = game_manager_script.slot_7_monster_num;

        monster_set_skin();
    }
    public void monster_8_set()
    {
        select_SkeletonAnimation = monster_8_SkeletonAnimation;
        select_monster_num = game_manager_script.slot_8_monster_num;

        monster_set_skin();
    }


    /// <summary>
    /// Sets the skin for select_monster_num on select_SkeletonAnimation. Level 0 or a level above
    /// 47 changes no skin.
    /// </summary>
    void monster_set_skin()
    {

        if (select_monster_num == 1)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("slime");
        }
        else if (select_monster_num == 2)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("bee");
        }
        else if (select_monster_num == 3)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("wolf");
        }
        else if (select_monster_num == 4)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("bat");
        }
        else if (select_monster_num == 5)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("skelton");
        }
        else if (select_monster_num == 6)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("murloc");
        }
        else if (select_monster_num == 7)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("goblin");
        }
        else if (select_monster_num == 8)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("harpy");
        }
        else if (select_monster_num == 9)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("orc");
        }
        else if (select_monster_num == 10)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("ent");
        }
        else if (select_monster_num == 11)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("crab");
        }
        else if (select_monster_num == 12)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("naga");
        }
        else if (select_monster_num == 13)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("werwolf");
        }
        else if (select_monster_num == 14)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("stonegolem");
        }
        else if (select_monster_num == 15)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("troll");
        }
        else if (select_monster_num == 16)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("lizardman");
        }
        else if (select_monster_num == 17)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("goblinknight");
        }
        else if (select_monster_num == 18)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("icegolem");
        }
        else if (select_monster_num == 19)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("orcwarrior");
        }
        else if (select_monster_num == 20)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("firegolem");
        }
        else if (select_monster_num == 21)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("skeletonking");
        }
        else if (select_monster_num == 22)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("medusa");
        }
        else if (select_monster_num == 23)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("cyclopes");
        }
        else if (select_monster_num == 24)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("butcher");
        }
        else if (select_monster_num == 25)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("slimeking");
        }
        else if (select_monster_num == 26)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("oger");
        }
        else if (select_monster_num == 27)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("lich");
        }
        else if (select_monster_num == 28)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("bonecollector");
        }
        else if (select_monster_num == 29)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("cerberos");
        }
        else if (select_monster_num == 30)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("giant");
        }
        else if (select_monster_num == 31)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("minotaur");
        }
        else if (select_monster_num == 32)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("reaper");
        }
        else if (select_monster_num == 33)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("hellgolem");
        }
        else if (select_monster_num == 34)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("whitewerwolf");
        }
        else if (select_monster_num == 35)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("deathknight");
        }
        else if (select_monster_num == 36)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("behemoth");
        }
        else if (select_monster_num == 37)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("leviathan");
        }
        else if (select_monster_num == 38)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("balrog");
        }
        else if (select_monster_num == 39)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("amon");
        }
        else if (select_monster_num == 40)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("apep");
        }
        else if (select_monster_num == 41)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("sandman");
        }
        else if (select_monster_num == 42)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("serket");
        }
        else if (select_monster_num == 43)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("idolater");
        }
        else if (select_monster_num == 44)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("sphinx");
        }
        else if (select_monster_num == 45)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("oliphaunts");
        }
        else if (select_monster_num == 46)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("anubis");
        }
        else if (select_monster_num == 47)
        {
            select_SkeletonAnimation.Skeleton.SetSkin("pharaoh");
        }
        // A slot hidden by monster_atk_start_set has alpha 0; a skin change makes it visible and
        // restarts idle. This happens even when no skin branch matched.
        if (select_SkeletonAnimation.Skeleton.A != 1.0f)
        {
            select_SkeletonAnimation.Skeleton.A = 1.0f;
            select_SkeletonAnimation.AnimationState.SetAnimation(0, "idle", true);
        }
        // Spine applies a new skin's attachments to the slots on a setup-pose reset, so the new
        // look shows at once.
        select_SkeletonAnimation.Skeleton.SetToSetupPose();
    }

    /// <summary>
    /// Applies a normal hit to the castle. Nothing happens while the attack flag is false. Skill 4
    /// adds an extra gold drop, the number shown is the slot's preformatted damage string, the
    /// castle loses monster_damage, and a gold drop follows except in the "pvp" and "map" states.
    /// </summary>
    void monster_hit_and_damage(int num)
    {
        if (game_manager_script.monster_attack_act_bool)
        {
            if (skill_script.skill_4_act_bool)
            {          
                castle_set_castle_script.gold_2_drop();
            }
            if (num == 1)
            {
                damage_num_set_damage_num_script.damage_start(game_manager_script.monster_1_damage_string);

            }
            else if (num == 2)
            {
                damage_num_set_damage_num_script.damage_start(game_manager_script.monster_2_damage_string);

            }
            else if (num == 3)
            {
                damage_num_set_damage_num_script.damage_start(game_manager_script.monster_3_damage_string);

            }
            else if (num == 4)
            {
                damage_num_set_damage_num_script.damage_start(game_manager_script.monster_4_damage_string);

            }
            else if (num == 5)
            {
                damage_num_set_damage_num_script.damage_start(game_manager_script.monster_5_damage_string);

            }
            else if (num == 6)
            {
                damage_num_set_damage_num_script.damage_start(game_manager_script.monster_6_damage_string);

            }
            else if (num == 7)
            {
                damage_num_set_damage_num_script.damage_start(game_manager_script.monster_7_damage_string);

            }
            else if (num == 8)
            {
                damage_num_set_damage_num_script.damage_start(game_manager_script.monster_8_damage_string);

            }
            // The caller has just set monster_damage to this slot's power, and no yield comes
            // between.
            castle_set_castle_script.castle_hp_set(monster_damage);

            if (game_manager_script.game_state != "pvp" && game_manager_script.game_state != "map")
            {
                castle_set_castle_script.gold_1_drop();
            }
        }
    }
    /// <summary>
    /// Crit version of monster_hit_and_damage: same order and checks, but it shows the slot's crit
    /// string, and monster_damage holds the slot's crit power.
    /// </summary>
    void monster_hit_and_damage_cri(int num)
    {
        if (game_manager_script.monster_attack_act_bool)
        {
            if (skill_script.skill_4_act_bool)
            {
                castle_set_castle_script.gold_2_drop();
            }

            if (num == 1)
            {
                damage_num_set_damage_num_script.damage_start(game_manager_script.monster_1_cri_damage_string);

            }
            else if (num == 2)
            {
                damage_num_set_damage_num_script.damage_start(game_manager_script.monster_2_cri_damage_string);

            }
            else if (num == 3)
            {
                damage_num_set_damage_num_script.damage_start(game_manager_script.monster_3_cri_damage_string);

            }
            else if (num == 4)
            {
                damage_num_set_damage_num_script.damage_start(game_manager_script.monster_4_cri_damage_string);

            }
            else if (num == 5)
            {
                damage_num_set_damage_num_script.damage_start(game_manager_script.monster_5_cri_damage_string);

            }
            else if (num == 6)
            {
                damage_num_set_damage_num_script.damage_start(game_manager_script.monster_6_cri_damage_string);

            }
            else if (num == 7)
            {
                damage_num_set_damage_num_script.damage_start(game_manager_script.monster_7_cri_damage_string);

            }
            else if (num == 8)
            {
                damage_num_set_damage_num_script.damage_start(game_manager_script.monster_8_cri_damage_string);

            }

            castle_set_castle_script.castle_hp_set(monster_damage);

            if (game_manager_script.game_state != "pvp" && game_manager_script.game_state != "map")
            {
                castle_set_castle_script.gold_1_drop();
            }
        }
    }

    /// <summary>
    /// Applies a crit in a pvp match and shows the slot's crit string with damage_start_player_1.
    /// Unlike the castle methods it does not check the attack flag; the calling loop has already
    /// checked it for this pass.
    /// </summary>
    void monster_hit_and_damage_pvp_cri(int num)
    {
        pvp_pop_pvp_script.player_2_damage(monster_damage);
        if (num == 1)
        {
            damage_num_set_damage_num_script.damage_start_player_1(game_manager_script.monster_1_cri_damage_string);

        }
        else if (num == 2)
        {
            damage_num_set_damage_num_script.damage_start_player_1(game_manager_script.monster_2_cri_damage_string);

        }
        else if (num == 3)
        {
            damage_num_set_damage_num_script.damage_start_player_1(game_manager_script.monster_3_cri_damage_string);

        }
        else if (num == 4)
        {
            damage_num_set_damage_num_script.damage_start_player_1(game_manager_script.monster_4_cri_damage_string);

        }
        else if (num == 5)
        {
            damage_num_set_damage_num_script.damage_start_player_1(game_manager_script.monster_5_cri_damage_string);

        }
        else if (num == 6)
        {
            damage_num_set_damage_num_script.damage_start_player_1(game_manager_script.monster_6_cri_damage_string);

        }
        else if (num == 7)
        {
            damage_num_set_damage_num_script.damage_start_player_1(game_manager_script.monster_7_cri_damage_string);

        }
        else if (num == 8)
        {
            damage_num_set_damage_num_script.damage_start_player_1(game_manager_script.monster_8_cri_damage_string);

        }
    }

    /// <summary>
    /// Normal-hit version of monster_hit_and_damage_pvp_cri.
    /// </summary>
    void monster_hit_and_damage_pvp(int num)
    {
        pvp_pop_pvp_script.player_2_damage(monster_damage);
        if (num == 1)
        {
            damage_num_set_damage_num_script.damage_start_player_1(game_manager_script.monster_1_damage_string);

        }
        else if (num == 2)
        {
            damage_num_set_damage_num_script.damage_start_player_1(game_manager_script.monster_2_damage_string);

        }
        else if (num == 3)
        {
            damage_num_set_damage_num_script.damage_start_player_1(game_manager_script.monster_3_damage_string);

        }
        else if (num == 4)
        {
            damage_num_set_damage_num_script.damage_start_player_1(game_manager_script.monster_4_damage_string);

        }
        else if (num == 5)
        {
            damage_num_set_damage_num_script.damage_start_player_1(game_manager_script.monster_5_damage_string);

        }
        else if (num == 6)
        {
            damage_num_set_damage_num_script.damage_start_player_1(game_manager_script.monster_6_damage_string);

        }
        else if (num == 7)
        {
            damage_num_set_damage_num_script.damage_start_player_1(game_manager_script.monster_7_damage_string);

        }
        else if (num == 8)
        {
            damage_num_set_damage_num_script.damage_start_player_1(game_manager_script.monster_8_damage_string);

        }

    }

    /// <summary>
    /// Applies monster_damage to the pvp opponent without showing a number.
    /// </summary>
    void monster_hit_and_damage_pvp()
    {
        pvp_pop_pvp_script.player_2_damage(monster_damage);   
    }

    /// <summary>
    /// Caches each slot's crit damage and its display string. Crit damage = power × (0.5 + crit
    /// power % + skill 10 % + artifact crit %), each percent scaled by 0.010001. Example: power
    /// 1000 and crit power 50 with no other bonus gives 500 + about 500 = about 1500. The result
    /// replaces the normal hit, so with no bonuses at all a crit deals half the slot's power. It
    /// must run again whenever a slot's power or crit stats change.
    /// </summary>
    public void monster_cri_power_set()
    {
        if (skill_script.skill_10_act_bool) { skill_10_float_plus = canvas_skill_script.skill_10_damage; } else { skill_10_float_plus = 0.0f; }

        slot_1_cri_power = game_manager_script.slot_1_monster_power * 0.5m
            + game_manager_script.slot_1_monster_power * (game_manager_script.slot_1_monster_cri_power * 0.010001m)
            + game_manager_script.slot_1_monster_power * (decimal)(skill_10_float_plus * 0.010001f)
            + game_manager_script.slot_1_monster_power * (decimal)(artifact_script.artifact_criatk_bonus * 0.010001f);

        game_manager_script.game_manager_script_singleton.number_string_change_gold(slot_1_cri_power);
        // The hit methods show this string, so it is formatted here once per recompute and not on
        // every hit.
        game_manager_script.monster_1_cri_damage_string = game_manager_script.number_string;

        slot_2_cri_power = game_manager_script.slot_2_monster_power * 0.5m
            + game_manager_script.slot_2_monster_power * (game_manager_script.slot_2_monster_cri_power * 0.010001m)
            + game_manager_script.slot_2_monster_power * (decimal)(skill_10_float_plus * 0.010001f)
            + game_manager_script.slot_2_monster_power * (decimal)(artifact_script.artifact_criatk_bonus * 0.010001f);

        game_manager_script.game_manager_script_singleton.number_string_change_gold(slot_2_cri_power);
        game_manager_script.monster_2_cri_damage_string = game_manager_script.number_string;

        slot_3_cri_power = game_manager_script.slot_3_monster_power * 0.5m
            + game_manager_script.slot_3_monster_power * (game_manager_script.slot_3_monster_cri_power * 0.010001m)
            + game_manager_script.slot_3_monster_power * (decimal)(skill_10_float_plus * 0.010001f)
            + game_manager_script.slot_3_monster_power * (decimal)(artifact_script.artifact_criatk_bonus * 0.010001f);

        game_manager_script.game_manager_script_singleton.number_string_change_gold(slot_3_cri_power);
        game_manager_script.monster_3_cri_damage_string = game_manager_script.number_string;

        slot_4_cri_power = game_manager_script.slot_4_monster_power * 0.5m
            + game_manager_script.slot_4_monster_power * (game_manager_script.slot_4_monster_cri_power * 0.010001m)
            + game_manager_script.slot_4_monster_power * (decimal)(skill_10_float_plus * 0.010001f)
            + game_manager_script.slot_4_monster_power * (decimal)(artifact_script.artifact_criatk_bonus * 0.010001f);

        game_manager_script.game_manager_script_singleton.number_string_change_gold(slot_4_cri_power);
        game_manager_script.monster_4_cri_damage_string = game_manager_script.number_string;

        slot_5_cri_power = game_manager_script.slot_5_monster_power * 0.5m
            + game_manager_script.slot_5_monster_power * (game_manager_script.slot_5_monster_cri_power * 0.010001m)
            + game_manager_script.slot_5_monster_power * (decimal)(skill_10_float_plus * 0.010001f)
            + game_manager_script.slot_5_monster_power * (decimal)(artifact_script.artifact_criatk_bonus * 0.010001f);

        game_manager_script.game_manager_script_singleton.number_string_change_gold(slot_5_cri_power);
        game_manager_script.monster_5_cri_damage_string = game_manager_script.number_string;

        slot_6_cri_power = game_manager_script.slot_6_monster_power * 0.5m
            + game_manager_script.slot_6_monster_power * (game_manager_script.slot_6_monster_cri_power * 0.010001m)
            + game_manager_script.slot_6_monster_power * (decimal)(skill_10_float_plus * 0.010001f)
            + game_manager_script.slot_6_monster_power * (decimal)(artifact_script.artifact_criatk_bonus * 0.010001f);

        game_manager_script.game_manager_script_singleton.number_string_change_gold(slot_6_cri_power);
        game_manager_script.monster_6_cri_damage_string = game_manager_script.number_string;

        slot_7_cri_power = game_manager_script.slot_7_monster_power * 0.5m
            + game_manager_script.slot_7_monster_power * (game_manager_script.slot_7_monster_cri_power * 0.010001m)
            + game_manager_script.slot_7_monster_power * (decimal)(skill_10_float_plus * 0.010001f)
            + game_manager_script.slot_7_monster_power * (decimal)(artifact_script.artifact_criatk_bonus * 0.010001f);

        game_manager_script.game_manager_script_singleton.number_string_change_gold(slot_7_cri_power);
        game_manager_script.monster_7_cri_damage_string = game_manager_script.number_string;

        slot_8_cri_power = game_manager_script.slot_8_monster_power * 0.5m
            + game_manager_script.slot_8_monster_power * (game_manager_script.slot_8_monster_cri_power * 0.010001m)
            + game_manager_script.slot_8_monster_power * (decimal)(skill_10_float_plus * 0.010001f)
            + game_manager_script.slot_8_monster_power * (decimal)(artifact_script.artifact_criatk_bonus * 0.010001f);

        game_manager_script.game_manager_script_singleton.number_string_change_gold(slot_8_cri_power);
        game_manager_script.monster_8_cri_damage_string = game_manager_script.number_string;
    }
    /// <summary>
    /// Rolls 0 to 39 while skill 3 is active in any of its three modes, otherwise 0 to 99. A slot
    /// crits when the roll is at or below 5 + its crit rate + the artifact crit rate. Example: a
    /// crit rate of 10 crits on 16 of 100 rolls normally, and on 16 of 40 with skill 3.
    /// </summary>
    void cri_chk_void()
    {
        if (skill_script.skill_3_act_bool || skill_script.skill_3_act_bool_map || skill_script.skill_3_act_bool_pvp)
        {
            cri_ran = Random.Range(0, 40);
        }
        else
        {
            cri_ran = Random.Range(0, 100);
        }
    }

    /// <summary>
    /// Attack loop for slot 1. It marks itself running, waits 0.25 s plus the slot's first delay,
    /// then repeats: attack animation, a 0.25 s pre-hit delay, a crit roll, the hit, and a wait
    /// split into four quarters.
    /// </summary>
    public IEnumerator monster_1_atk_start()
    {
        monster_1_atk_start_bool = true;
        yield return wait_025;
        yield return new WaitForSeconds(monster_1_first_attack_time);
        
        // The slot is checked once, after the first delay. A slot emptied later keeps the loop
        // running until the attack flag goes false. Every way out clears the start flag, so
        // monster_atk_start_set can start the slot again.
        if (game_manager_script.slot_1_monster_num != 0)
        {
            while (true)
            {

                if (game_manager_script.monster_attack_act_bool)
                {
                    // The attack plays once and idle is queued behind it, so the slot returns to
                    // idle without another call.
                    monster_1_SkeletonAnimation.AnimationState.SetAnimation(0, "attack", false);
                    monster_1_SkeletonAnimation.AnimationState.AddAnimation(0, "idle", true, 0.0f);
                    // In a pvp match pvp_pop_pvp_script is told which slot attacks before the hit
                    // lands.
                    if (pvp_script.pvp_start_bool)
                    {
                        pvp_pop_pvp_script.player_2_act(1);
                    }

                    yield return wait_025;
                    // The crit roll and everything after it read state 0.25 s after the attack
                    // began, so a pvp match starting or ending during the delay changes where the
                    // hit goes.
                    cri_chk_void(); 
                    // No yield separates this test from the next one, so each pass takes exactly
                    // one path: the castle when no pvp match runs, the opponent during one.
                    if (!pvp_script.pvp_start_bool)
                    {
                        if (cri_ran <= (5 + game_manager_script.slot_1_monster_cri_rate + artifact_script.artifact_crirate_bonus ))
                        {
                            monster_damage = slot_1_cri_power;
                            cri_chk_bool = true;
                            monster_hit_and_damage_cri(1);

                        }
                        else
                        {
                            cri_chk_bool = false;
                            monster_damage = game_manager_script.slot_1_monster_power;
                            monster_hit_and_damage(1);                           

                        }
                    }

                    if (pvp_script.pvp_start_bool)
                    {
                        if (cri_ran <= (5 + game_manager_script.slot_1_monster_cri_rate + artifact_script.artifact_crirate_bonus))
                        {
                            monster_damage = slot_1_cri_power;
                            cri_chk_bool = true;
                            monster_hit_and_damage_pvp_cri(1);

                        }
                        else
                        {
                            cri_chk_bool = false;
                            monster_damage = game_manager_script.slot_1_monster_power;
                            monster_hit_and_damage_pvp(1);

                        }
                    }
                    else
                    {
                        // Outside a pvp match the hit effect still skips the "pvp" game state.
                        if (game_manager_script.game_state != "pvp")
                        {
                            if (game_manager_script.game_state == "wait_ad")
                            {
                                // Damage is summed for the per-second display only while
                                // game_state is "wait_ad".
                                slot_1_atk_average += monster_damage;
                            }
                            // The effect position depends on the scene; slot 2 uses the mirror x
                            // of slot 1.
                            if (game_manager_script.game_state == "map")
                            {
                                hit_effect_x_pos = -1.8f;
                                hit_effect_y_pos = 2.6f;
                            }
                            else
                            {
                                hit_effect_x_pos = -1.0f;
                                hit_effect_y_pos = 3.7f;
                            }
                            effect_manager.effect_manager_singlton.hit_act_play();
                        }
                    }
                }
                else
                {
                    monster_1_atk_start_bool = false;
                    break;
                }

                // Wait = 2.5 − slot speed − artifact speed × 0.025. Example: speed 0.5 and
                // artifact speed 20 give 1.5 s, so a pass lasts about 1.75 s with the pre-hit
                // delay.
                monster_1_wait_time = 2.5f - game_manager_script.slot_1_monster_speed - artifact_script.artifact_speed_bonus * 0.025f;
                // The wait is split into quarters with a flag check after each, so the loop stops
                // at most a quarter wait after the attack flag goes false.
                yield return new WaitForSeconds(monster_1_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_1_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_1_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_1_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_1_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_1_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_1_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_1_atk_start_bool = false;
                    break;
                }

            }
        }
        monster_1_atk_start_bool = false;



    }
    /// <summary>
    /// Attack loop for slot 2, same flow as monster_1_atk_start with slot 2's delay, stats, strings
    /// and mirrored hit positions.
    /// </summary>
    public IEnumerator monster_2_atk_start()
    {
        monster_2_atk_start_bool = true;
        yield return wait_025;
        yield return new WaitForSeconds(monster_2_first_attack_time);

        if (game_manager_script.slot_2_monster_num != 0)
        {
            while (true)
            {
                if (game_manager_script.monster_attack_act_bool)
                {
                    monster_2_SkeletonAnimation.AnimationState.SetAnimation(0, "attack", false);
                    monster_2_SkeletonAnimation.AnimationState.AddAnimation(0, "idle", true, 0.0f);
                    if (pvp_script.pvp_start_bool)
                    {
                        pvp_pop_pvp_script.player_2_act(2);
                    }

                    yield return wait_025;
                    cri_chk_void();
                    if (!pvp_script.pvp_start_bool)
                    {
                        if (cri_ran <= (5 + game_manager_script.slot_2_monster_cri_rate + artifact_script.artifact_crirate_bonus))
                        {
                            monster_damage = slot_2_cri_power;
                            cri_chk_bool = true;
                            monster_hit_and_damage_cri(2);

                        }
                        else
                        {
                            cri_chk_bool = false;
                            monster_damage = game_manager_script.slot_2_monster_power;
                            monster_hit_and_damage(2);

                        }
                    }
                    if (pvp_script.pvp_start_bool)
                    {
                        if (cri_ran <= (5 + game_manager_script.slot_2_monster_cri_rate + artifact_script.artifact_crirate_bonus))
                        {
                            monster_damage = slot_2_cri_power;
                            cri_chk_bool = true;
                            monster_hit_and_damage_pvp_cri(2);

                        }
                        else
                        {
                            cri_chk_bool = false;
                            monster_damage = game_manager_script.slot_2_monster_power;
                            monster_hit_and_damage_pvp(2);

                        }
                    }
                    else
                    {
                        if (game_manager_script.game_state != "pvp")
                        {
                            if (game_manager_script.game_state == "wait_ad")
                            {
                                slot_2_atk_average += monster_damage;
                            }
                            if (game_manager_script.game_state == "map")
                            {
                                hit_effect_x_pos = 1.8f;
                                hit_effect_y_pos = 2.6f;
                            }
                            else
                            {
                                hit_effect_x_pos = 1.0f;
                                hit_effect_y_pos = 3.7f;
                            }
                            effect_manager.effect_manager_singlton.hit_act_play();
                        }
                    }
                }
                else
                {
                    monster_2_atk_start_bool = false;
                    break;
                }
                monster_2_wait_time = 2.5f - game_manager_script.slot_2_monster_speed - artifact_script.artifact_speed_bonus * 0.025f;
                yield return new WaitForSeconds(monster_2_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_2_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_2_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_2_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_2_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_2_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_2_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_2_atk_start_bool = false;
                    break;
                }
            }
        }
        monster_2_atk_start_bool = false;



    }
    /// <summary>
    /// Attack loop for slot 3, same flow with slot 3's values; its hit effect sits higher than
    /// slots 1 and 2.
    /// </summary>
    public IEnumerator monster_3_atk_start()
    {
        monster_3_atk_start_bool = true;
        yield return wait_025;
        yield return new WaitForSeconds(monster_3_first_attack_time);

        if (game_manager_script.slot_3_monster_num != 0)
        {
            while (true)
            {
                if (game_manager_script.monster_attack_act_bool)
                {

                    monster_3_SkeletonAnimation.AnimationState.SetAnimation(0, "attack", false);
                    monster_3_SkeletonAnimation.AnimationState.AddAnimation(0, "idle", true, 0.0f);

                    if (pvp_script.pvp_start_bool)
                    {
                        pvp_pop_pvp_script.player_2_act(3);
                    }

                    yield return wait_025;
                    cri_chk_void();
                    if (!pvp_script.pvp_start_bool)
                    {
                        if (cri_ran <= (5 + game_manager_script.slot_3_monster_cri_rate + artifact_script.artifact_crirate_bonus))
                        {
                            monster_damage = slot_3_cri_power;
                            cri_chk_bool = true;
                            monster_hit_and_damage_cri(3);

                        }
                        else
                        {
                            cri_chk_bool = false;
                            monster_damage = game_manager_script.slot_3_monster_power;
                            monster_hit_and_damage(3);

                        }
                    }
                    if (pvp_script.pvp_start_bool)
                    {
                        if (cri_ran <= (5 + game_manager_script.slot_3_monster_cri_rate + artifact_script.artifact_crirate_bonus))
                        {
                            monster_damage = slot_3_cri_power;
                            cri_chk_bool = true;
                            monster_hit_and_damage_pvp_cri(3);

                        }
                        else
                        {
                            cri_chk_bool = false;
                            monster_damage = game_manager_script.slot_3_monster_power;
                            monster_hit_and_damage_pvp(3);

                        }
                    }
                    else
                    {
                        if (game_manager_script.game_state != "pvp")
                        {
                            if (game_manager_script.game_state == "wait_ad")
                            {
                                slot_3_atk_average += monster_damage;
                            }
                            if (game_manager_script.game_state == "map")
                            {
                                hit_effect_x_pos = -2.3f;
                                hit_effect_y_pos = 3.7f;
                            }
                            else
                            {
                                hit_effect_x_pos = -1.5f;
                                hit_effect_y_pos = 4.5f;
                            }
                            effect_manager.effect_manager_singlton.hit_act_play();
                        }
                    }
                }
                else
                {
                    monster_3_atk_start_bool = false;
                    break;
                }
                monster_3_wait_time = 2.5f - game_manager_script.slot_3_monster_speed - artifact_script.artifact_speed_bonus * 0.025f;
                yield return new WaitForSeconds(monster_3_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_3_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_3_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_3_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_3_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_3_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_3_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_3_atk_start_bool = false;
                    break;
                }
            }
        }
        monster_3_atk_start_bool = false;
    }
    /// <summary>
    /// Attack loop for slot 4, same flow with slot 4's values and the mirror of slot 3's x.
    /// </summary>
    public IEnumerator monster_4_atk_start()
    {
        monster_4_atk_start_bool = true;
        yield return wait_025;
        yield return new WaitForSeconds(monster_4_first_attack_time);

        if (game_manager_script.slot_4_monster_num != 0)
        {
            while (true)
            {
                if (game_manager_script.monster_attack_act_bool)
                {
                    monster_4_SkeletonAnimation.AnimationState.SetAnimation(0, "attack", false);
                    monster_4_SkeletonAnimation.AnimationState.AddAnimation(0, "idle", true, 0.0f);
                    if (pvp_script.pvp_start_bool)
                    {
                        pvp_pop_pvp_script.player_2_act(4);
                    }

                    yield return wait_025;
                    cri_chk_void();
                    if (!pvp_script.pvp_start_bool)
                    {
                        if (cri_ran <= (5 + game_manager_script.slot_4_monster_cri_rate + artifact_script.artifact_crirate_bonus))
                        {
                            monster_damage = slot_4_cri_power;
                            cri_chk_bool = true;
                            monster_hit_and_damage_cri(4);

                        }
                        else
                        {
                            cri_chk_bool = false;
                            monster_damage = game_manager_script.slot_4_monster_power;
                            monster_hit_and_damage(4);

                        }
                    }
                    if (pvp_script.pvp_start_bool)
                    {
                        if (cri_ran <= (5 + game_manager_script.slot_4_monster_cri_rate + artifact_script.artifact_crirate_bonus))
                        {
                            monster_damage = slot_4_cri_power;
                            cri_chk_bool = true;
                            monster_hit_and_damage_pvp_cri(4);

                        }
                        else
                        {
                            cri_chk_bool = false;
                            monster_damage = game_manager_script.slot_4_monster_power;
                            monster_hit_and_damage_pvp(4);

                        }
                    }
                    else
                    {
                        if (game_manager_script.game_state != "pvp")
                        {
                            if (game_manager_script.game_state == "wait_ad")
                            {
                                slot_4_atk_average += monster_damage;
                            }
                            if (game_manager_script.game_state == "map")
                            {
                                hit_effect_x_pos = 2.3f;
                                hit_effect_y_pos = 3.7f;
                            }
                            else
                            {
                                hit_effect_x_pos = 1.5f;
                                hit_effect_y_pos = 4.5f;
                            }
                            effect_manager.effect_manager_singlton.hit_act_play();
                        }
                    }
                }
                else
                {
                    monster_4_atk_start_bool = false;
                    break;
                }
                monster_4_wait_time = 2.5f - game_manager_script.slot_4_monster_speed - artifact_script.artifact_speed_bonus * 0.025f;
                yield return new WaitForSeconds(monster_4_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_4_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_4_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_4_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_4_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_4_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_4_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_4_atk_start_bool = false;
                    break;
                }

            }
        }
        monster_4_atk_start_bool = false;



    }

    /// <summary>
    /// Attack loop for slot 5, same flow with slot 5's values; its positions are lower and farther
    /// out than slots 1 to 4.
    /// </summary>
    public IEnumerator monster_5_atk_start()
    {
        monster_5_atk_start_bool = true;
        yield return wait_025;
        yield return new WaitForSeconds(monster_5_first_attack_time);

        if (game_manager_script.slot_5_monster_num != 0)
        {
            while (true)
            {
                if (game_manager_script.monster_attack_act_bool)
                {                    
                    monster_5_SkeletonAnimation.AnimationState.SetAnimation(0, "attack", false);
                    monster_5_SkeletonAnimation.AnimationState.AddAnimation(0, "idle", true, 0.0f);
                    if (pvp_script.pvp_start_bool)
                    {
                        pvp_pop_pvp_script.player_2_act(5);
                    }

                    yield return wait_025;
                    cri_chk_void();
                    if (!pvp_script.pvp_start_bool)
                    {

                        if (cri_ran <= (5 + game_manager_script.slot_5_monster_cri_rate + artifact_script.artifact_crirate_bonus))
                        {
                            monster_damage = slot_5_cri_power;
                            cri_chk_bool = true;
                            monster_hit_and_damage_cri(5);
                            
                        }
                        else
                        {
                            cri_chk_bool = false;
                            monster_damage = game_manager_script.slot_5_monster_power;
                            monster_hit_and_damage(5);
                            
                        }
                    }
                    if (pvp_script.pvp_start_bool)
                    {
                        if (cri_ran <= (5 + game_manager_script.slot_5_monster_cri_rate + artifact_script.artifact_crirate_bonus))
                        {
                            monster_damage = slot_5_cri_power;
                            cri_chk_bool = true;
                            monster_hit_and_damage_pvp_cri(5);

                        }
                        else
                        {
                            cri_chk_bool = false;
                            monster_damage = game_manager_script.slot_5_monster_power;
                            monster_hit_and_damage_pvp(5);

                        }
                    }
                    else
                    {
                        if (game_manager_script.game_state != "pvp")
                        {
                            if (game_manager_script.game_state == "wait_ad")
                            {
                                slot_5_atk_average += monster_damage;
                            }
                            if (game_manager_script.game_state == "map")
                            {
                                hit_effect_x_pos = -1.1f;
                                hit_effect_y_pos = 1.7f;
                            }
                            else
                            {
                                hit_effect_x_pos = -2.1f;
                                hit_effect_y_pos = 3.2f;
                            }
                            effect_manager.effect_manager_singlton.hit_act_play();
                        }
                    }
                }
                else
                {
                    monster_5_atk_start_bool = false;
                    break;
                }
                monster_5_wait_time = 2.5f - game_manager_script.slot_5_monster_speed - artifact_script.artifact_speed_bonus * 0.025f;
                yield return new WaitForSeconds(monster_5_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_5_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_5_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_5_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_5_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_5_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_5_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_5_atk_start_bool = false;
                    break;
                }
            }
        }
        monster_5_atk_start_bool = false;
    }
    /// <summary>
    /// Attack loop for slot 6, same flow with slot 6's values and the mirror of slot 5's x.
    /// </summary>
    public IEnumerator monster_6_atk_start()
    {
        monster_6_atk_start_bool = true;
        yield return wait_025;
        yield return new WaitForSeconds(monster_6_first_attack_time);

        if (game_manager_script.slot_6_monster_num != 0)
        {
            while (true)
            {
                if (game_manager_script.monster_attack_act_bool)
                {

                    monster_6_SkeletonAnimation.AnimationState.SetAnimation(0, "attack", false);
                    monster_6_SkeletonAnimation.AnimationState.AddAnimation(0, "idle", true, 0.0f);
                    if (pvp_script.pvp_start_bool)
                    {
                        pvp_pop_pvp_script.player_2_act(6);
                    }

                    yield return wait_025;
                    cri_chk_void();
                    if (!pvp_script.pvp_start_bool)
                    {

                        if (cri_ran <= (5 + game_manager_script.slot_6_monster_cri_rate + artifact_script.artifact_crirate_bonus))
                        {
                            monster_damage = slot_6_cri_power;
                            cri_chk_bool = true;
                            monster_hit_and_damage_cri(6);

                        }
                        else
                        {
                            cri_chk_bool = false;
                            monster_damage = game_manager_script.slot_6_monster_power;
                            monster_hit_and_damage(6);

                        }
                    }
                    if (pvp_script.pvp_start_bool)
                    {
                        if (cri_ran <= (5 + game_manager_script.slot_6_monster_cri_rate + artifact_script.artifact_crirate_bonus))
                        {
                            monster_damage = slot_6_cri_power;
                            cri_chk_bool = true;
                            monster_hit_and_damage_pvp_cri(6);

                        }
                        else
                        {
                            cri_chk_bool = false;
                            monster_damage = game_manager_script.slot_6_monster_power;
                            monster_hit_and_damage_pvp(6);

                        }
                    }
                    else
                    {
                        if (game_manager_script.game_state != "pvp")
                        {
                            if (game_manager_script.game_state == "wait_ad")
                            {
                                slot_6_atk_average += monster_damage;
                            }
                            if (game_manager_script.game_state == "map")
                            {
                                hit_effect_x_pos = 1.1f;
                                hit_effect_y_pos = 1.7f;
                            }
                            else
                            {
                                hit_effect_x_pos = 2.1f;
                                hit_effect_y_pos = 3.2f;
                            }
                            effect_manager.effect_manager_singlton.hit_act_play();
                        }
                    }
                }
                else
                {
                    monster_6_atk_start_bool = false;
                    break;
                }
                monster_6_wait_time = 2.5f - game_manager_script.slot_6_monster_speed - artifact_script.artifact_speed_bonus * 0.025f;
                yield return new WaitForSeconds(monster_6_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_6_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_6_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_6_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_6_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_6_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_6_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_6_atk_start_bool = false;
                    break;
                }
            }
        }
        monster_6_atk_start_bool = false;
    }
    /// <summary>
    /// Attack loop for slot 7, same flow with slot 7's values; it uses the same x in both scenes
    /// and only y differs.
    /// </summary>
    public IEnumerator monster_7_atk_start()
    {
        monster_7_atk_start_bool = true;
        yield return wait_025;
        yield return new WaitForSeconds(monster_7_first_attack_time);

        if (game_manager_script.slot_7_monster_num != 0)
        {
            while (true)
            {
                if (game_manager_script.monster_attack_act_bool)
                {

                    monster_7_SkeletonAnimation.AnimationState.SetAnimation(0, "attack", false);
                    monster_7_SkeletonAnimation.AnimationState.AddAnimation(0, "idle", true, 0.0f);
                    if (pvp_script.pvp_start_bool)
                    {
                        pvp_pop_pvp_script.player_2_act(7);
                    }

                    yield return wait_025;
                    cri_chk_void();
                    if (!pvp_script.pvp_start_bool)
                    {
                        if (cri_ran <= (5 + game_manager_script.slot_7_monster_cri_rate + artifact_script.artifact_crirate_bonus))
                        {
                            monster_damage = slot_7_cri_power;
                            cri_chk_bool = true;
                            monster_hit_and_damage_cri(7);

                        }
                        else
                        {
                            cri_chk_bool = false;
                            monster_damage = game_manager_script.slot_7_monster_power;
                            monster_hit_and_damage(7);

                        }
                    }
                    if (pvp_script.pvp_start_bool)
                    {
                        if (cri_ran <= (5 + game_manager_script.slot_7_monster_cri_rate + artifact_script.artifact_crirate_bonus))
                        {
                            monster_damage = slot_7_cri_power;
                            cri_chk_bool = true;
                            monster_hit_and_damage_pvp_cri(7);

                        }
                        else
                        {
                            cri_chk_bool = false;
                            monster_damage = game_manager_script.slot_7_monster_power;
                            monster_hit_and_damage_pvp(7);

                        }
                    }
                    else
                    {
                        if (game_manager_script.game_state != "pvp")
                        {
                            if (game_manager_script.game_state == "wait_ad")
                            {
                                slot_7_atk_average += monster_damage;
                            }
                            if (game_manager_script.game_state == "map")
                            {
                                hit_effect_x_pos = -2.3f;
                                hit_effect_y_pos = 4.8f;
                            }
                            else
                            {
                                hit_effect_x_pos = -2.3f;
                                hit_effect_y_pos = 4.3f;
                            }
                            effect_manager.effect_manager_singlton.hit_act_play();
                        }
                    }
                }
                else
                {
                    monster_7_atk_start_bool = false;
                    break;
                }
                monster_7_wait_time = 2.5f - game_manager_script.slot_7_monster_speed - artifact_script.artifact_speed_bonus * 0.025f;
                yield return new WaitForSeconds(monster_7_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_7_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_7_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_7_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_7_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_7_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_7_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_7_atk_start_bool = false;
                    break;
                }
            }
        }
        monster_7_atk_start_bool = false;
    }
    /// <summary>
    /// Attack loop for slot 8, same flow with slot 8's values and the mirror of slot 7's x.
    /// </summary>
    public IEnumerator monster_8_atk_start()
    {
        monster_8_atk_start_bool = true;
        yield return wait_025;
        yield return new WaitForSeconds(monster_8_first_attack_time);

        if (game_manager_script.slot_8_monster_num != 0)
        {
            while (true)
            {
                if (game_manager_script.monster_attack_act_bool)
                {

                    monster_8_SkeletonAnimation.AnimationState.SetAnimation(0, "attack", false);
                    monster_8_SkeletonAnimation.AnimationState.AddAnimation(0, "idle", true, 0.0f);
                    if (pvp_script.pvp_start_bool)
                    {
                        pvp_pop_pvp_script.player_2_act(8);
                    }

                    yield return wait_025;
                    cri_chk_void();
                    if (!pvp_script.pvp_start_bool)
                    {
                        if (cri_ran <= (5 + game_manager_script.slot_8_monster_cri_rate + artifact_script.artifact_crirate_bonus))
                        {
                            monster_damage = slot_8_cri_power;
                            cri_chk_bool = true;
                            monster_hit_and_damage_cri(8);

                        }
                        else
                        {
                            cri_chk_bool = false;
                            monster_damage = game_manager_script.slot_8_monster_power;
                            monster_hit_and_damage(8);

                        }
                    }
                    if (pvp_script.pvp_start_bool)
                    {
                        if (cri_ran <= (5 + game_manager_script.slot_8_monster_cri_rate + artifact_script.artifact_crirate_bonus))
                        {
                            monster_damage = slot_8_cri_power;
                            cri_chk_bool = true;
                            monster_hit_and_damage_pvp_cri(8);

                        }
                        else
                        {
                            cri_chk_bool = false;
                            monster_damage = game_manager_script.slot_8_monster_power;
                            monster_hit_and_damage_pvp(8);

                        }
                    }
                    else
                    {
                        if (game_manager_script.game_state != "pvp")
                        {
                            if (game_manager_script.game_state == "wait_ad")
                            {
                                slot_8_atk_average += monster_damage;
                            }
                            if (game_manager_script.game_state == "map")
                            {
                                hit_effect_x_pos = 2.3f;
                                hit_effect_y_pos = 4.8f;
                            }
                            else
                            {
                                hit_effect_x_pos = 2.3f;
                                hit_effect_y_pos = 4.3f;
                            }
                            effect_manager.effect_manager_singlton.hit_act_play();
                        }
                    }
                }
                else
                {
                    monster_8_atk_start_bool = false;
                    break;
                }
                monster_8_wait_time = 2.5f - game_manager_script.slot_8_monster_speed - artifact_script.artifact_speed_bonus * 0.025f;
                yield return new WaitForSeconds(monster_8_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_8_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_8_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_8_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_8_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_8_atk_start_bool = false;
                    break;
                }
                yield return new WaitForSeconds(monster_8_wait_time * 0.25f);
                if (!game_manager_script.monster_attack_act_bool)
                {
                    monster_8_atk_start_bool = false;
                    break;
                }

            }
        }
        monster_8_atk_start_bool = false;
    }

    /// <summary>
    /// Colors select_monster_name_text by star grade 1 to 5, white to yellow; any other value
    /// leaves the color unchanged.
    /// </summary>
    void name_color_set()
    {
        if (select_skill_length == 1) { select_monster_name_text.color = game_manager_script.color_white; }
        if (select_skill_length == 2) { select_monster_name_text.color = game_manager_script.color_green; }
        if (select_skill_length == 3) { select_monster_name_text.color = game_manager_script.color_blue; }
        if (select_skill_length == 4) { select_monster_name_text.color = game_manager_script.color_violet; }
        if (select_skill_length == 5) { select_monster_name_text.color = game_manager_script.color_yellow; }
    }

    /// <summary>
    /// Hides the eight sleep panels. The samplers show them again on their next pass if the state
    /// is still "wait_ad".
    /// </summary>
    public void sleep_slot_all_reset()
    {
        sleep_slot_1_obj.SetActive(false);
        sleep_slot_2_obj.SetActive(false);
        sleep_slot_3_obj.SetActive(false);
        sleep_slot_4_obj.SetActive(false);
        sleep_slot_5_obj.SetActive(false);
        sleep_slot_6_obj.SetActive(false);
        sleep_slot_7_obj.SetActive(false);
        sleep_slot_8_obj.SetActive(false);
    }

    /// <summary>
    /// Fills one sleep panel from a slot: its name, the thumbnail for its level, and a star sprite
    /// from the stored skill string length + 1. Example: a stored string "ab" shows 3 stars and a
    /// blue name.
    /// </summary>
    public void sleep_slot_thum_set(int num)
    {
       

        if (num == 1)
        {
            wait_monster_name_1.text = slot_1_monster_name_text.text;
            wait_monster_1_thum_Image.sprite = monster_thum_sprite_script.sprite_img[game_manager_script.slot_1_monster_num];
            wait_monster_star_1.sprite = wait_monster_star_sprite_script.sprite_img[game_manager_script.slot_1_monster_skill_string.Length + 1];
            
            select_skill_length = game_manager_script.slot_1_monster_skill_string.Length + 1;
            select_monster_name_text = wait_monster_name_1;
            name_color_set();
        }
        else if (num == 2)
        {
            wait_monster_name_2.text = slot_2_monster_name_text.text;
            wait_monster_2_thum_Image.sprite = monster_thum_sprite_script.sprite_img[game_manager_script.slot_2_monster_num];
            wait_monster_star_2.sprite = wait_monster_star_sprite_script.sprite_img[game_manager_script.slot_2_monster_skill_string.Length + 1];
            select_skill_length = game_manager_script.slot_2_monster_skill_string.Length + 1;
            select_monster_name_text = wait_monster_name_2;
            name_color_set();
        }
        else if (num == 3)
        {
            wait_monster_name_3.text = slot_3_monster_name_text.text;
            wait_monster_3_thum_Image.sprite = monster_thum_sprite_script.sprite_img[game_manager_script.slot_3_monster_num];
            wait_monster_star_3.sprite = wait_monster_star_sprite_script.sprite_img[game_manager_script.slot_3_monster_skill_string.Length + 1];
            select_skill_length = game_manager_script.slot_3_monster_skill_string.Length + 1;
            select_monster_name_text = wait_monster_name_3;
            name_color_set();
        }
        else if (num == 4)
        {
            wait_monster_name_4.text = slot_4_monster_name_text.text;
            wait_monster_4_thum_Image.sprite = monster_thum_sprite_script.sprite_img[game_manager_script.slot_4_monster_num];
            wait_monster_star_4.sprite = wait_monster_star_sprite_script.sprite_img[game_manager_script.slot_4_monster_skill_string.Length + 1];
            select_skill_length = game_manager_script.slot_4_monster_skill_string.Length + 1;
            select_monster_name_text = wait_monster_name_4;
            name_color_set();
        }
        else if (num == 5)
        {
            wait_monster_name_5.text = slot_5_monster_name_text.text;
            wait_monster_5_thum_Image.sprite = monster_thum_sprite_script.sprite_img[game_manager_script.slot_5_monster_num];
            wait_monster_star_5.sprite = wait_monster_star_sprite_script.sprite_img[game_manager_script.slot_5_monster_skill_string.Length + 1];
            select_skill_length = game_manager_script.slot_5_monster_skill_string.Length + 1;
            select_monster_name_text = wait_monster_name_5;
            name_color_set();
        }
        else if (num == 6)
        {
            wait_monster_name_6.text = slot_6_monster_name_text.text;
            wait_monster_6_thum_Image.sprite = monster_thum_sprite_script.sprite_img[game_manager_script.slot_6_monster_num];
            wait_monster_star_6.sprite = wait_monster_star_sprite_script.sprite_img[game_manager_script.slot_6_monster_skill_string.Length + 1];
            select_skill_length = game_manager_script.slot_6_monster_skill_string.Length + 1;
            select_monster_name_text = wait_monster_name_6;
            name_color_set();
        }
        else if (num == 7)
        {
            wait_monster_name_7.text = slot_7_monster_name_text.text;
            wait_monster_7_thum_Image.sprite = monster_thum_sprite_script.sprite_img[game_manager_script.slot_7_monster_num];
            wait_monster_star_7.sprite = wait_monster_star_sprite_script.sprite_img[game_manager_script.slot_7_monster_skill_string.Length + 1];
            select_skill_length = game_manager_script.slot_7_monster_skill_string.Length + 1;
            select_monster_name_text = wait_monster_name_7;
            name_color_set();
        }
        else if (num == 8)
        {
            wait_monster_name_8.text = slot_8_monster_name_text.text;
            wait_monster_8_thum_Image.sprite = monster_thum_sprite_script.sprite_img[game_manager_script.slot_8_monster_num];
            wait_monster_star_8.sprite = wait_monster_star_sprite_script.sprite_img[game_manager_script.slot_8_monster_skill_string.Length + 1];
            select_skill_length = game_manager_script.slot_8_monster_skill_string.Length + 1;
            select_monster_name_text = wait_monster_name_8;
            name_color_set();
        }

    }

    /// <summary>
    /// Samples slot 1 every 3 s. In "wait_ad" with the slot filled, it shows the panel and the
    /// average per second, which is the damage sum divided by the seconds counted. Example: a sum
    /// of 1500 over 15 counted seconds shows 100.
    /// </summary>
    IEnumerator slot_1_average_chk()
    {
        sleep_slot_1_obj.SetActive(false);
        while (true)
        {
            yield return new WaitForSeconds(3.0f);
            
            if (game_manager_script.game_state == "wait_ad" && game_manager_script.slot_1_monster_num != 0)
            {
                sleep_slot_1_obj.SetActive(true);
                // Once more than 60 s are counted, the sum is cut to 3 s at its average and the
                // count restarts, which keeps the sum from growing without limit. Example: a sum
                // of 6600 at count 63 (66 s with this pass) becomes 300, and the count becomes 3
                // after the add below, so the shown average stays 100.
                if (slot_1_num_average > 60)
                {
                    slot_1_atk_average = slot_1_atk_average / (slot_1_num_average + 3) * 3;
                    slot_1_num_average = 0;
                }               

                // Each pass counts 3 s, matching the wait above, so the division gives damage per
                // second.
                slot_1_num_average += 3;
                game_manager_script.game_manager_script_singleton.number_string_change_gold(slot_1_atk_average / slot_1_num_average);
                wait_monster_atk_1.text = game_manager_script.number_string;

            }
        }
    }
    /// <summary>
    /// Sampler for slot 2, same as slot_1_average_chk.
    /// </summary>
    IEnumerator slot_2_average_chk()
    {
        sleep_slot_2_obj.SetActive(false);
        while (true)
        {
            yield return new WaitForSeconds(3.0f);

            if (game_manager_script.game_state == "wait_ad" && game_manager_script.slot_2_monster_num != 0)
            {
                sleep_slot_2_obj.SetActive(true);
                if (slot_2_num_average > 60)
                {
                    slot_2_atk_average = slot_2_atk_average / (slot_2_num_average + 3) * 3;
                    slot_2_num_average = 0;
                }

                slot_2_num_average += 3;
                game_manager_script.game_manager_script_singleton.number_string_change_gold(slot_2_atk_average / slot_2_num_average);
                wait_monster_atk_2.text = game_manager_script.number_string;
            }
        }
    }

    /// <summary>
    /// Sampler for slot 3, same as slot_1_average_chk.
    /// </summary>
    IEnumerator slot_3_average_chk()
    {
        sleep_slot_3_obj.SetActive(false);
        while (true)
        {
            yield return new WaitForSeconds(3.0f);
            if (game_manager_script.game_state == "wait_ad" && game_manager_script.slot_3_monster_num != 0)
            {
                sleep_slot_3_obj.SetActive(true);
                if (slot_3_num_average > 60)
                {
                    slot_3_atk_average = slot_3_atk_average / (slot_3_num_average + 3) * 3;
                    slot_3_num_average = 0;
                }

                slot_3_num_average += 3;
                game_manager_script.game_manager_script_singleton.number_string_change_gold(slot_3_atk_average / slot_3_num_average);
                wait_monster_atk_3.text = game_manager_script.number_string;
            }

        }
    }

    /// <summary>
    /// Sampler for slot 4, same as slot_1_average_chk.
    /// </summary>
    IEnumerator slot_4_average_chk()
    {
        sleep_slot_4_obj.SetActive(false);
        while (true)
        {
            yield return new WaitForSeconds(3.0f);
            if (game_manager_script.game_state == "wait_ad" && game_manager_script.slot_4_monster_num != 0)
            {
                sleep_slot_4_obj.SetActive(true);
                if (slot_4_num_average > 60)
                {
                    slot_4_atk_average = slot_4_atk_average / (slot_4_num_average + 3) * 3;
                    slot_4_num_average = 0;
                }

                slot_4_num_average += 3;
                game_manager_script.game_manager_script_singleton.number_string_change_gold(slot_4_atk_average / slot_4_num_average);
                wait_monster_atk_4.text = game_manager_script.number_string;
            }
        }
    }
    /// <summary>
    /// Sampler for slot 5, same as slot_1_average_chk.
    /// </summary>
    IEnumerator slot_5_average_chk()
    {
        sleep_slot_5_obj.SetActive(false);
        while (true)
        {
            yield return new WaitForSeconds(3.0f);
            if (game_manager_script.game_state == "wait_ad" && game_manager_script.slot_5_monster_num != 0)
            {
                sleep_slot_5_obj.SetActive(true);
                if (slot_5_num_average > 60)
                {
                    slot_5_atk_average = slot_5_atk_average / (slot_5_num_average + 3) * 3;
                    slot_5_num_average = 0;
                }

                slot_5_num_average += 3;
                game_manager_script.game_manager_script_singleton.number_string_change_gold(slot_5_atk_average / slot_5_num_average);
                wait_monster_atk_5.text = game_manager_script.number_string;
            }

        }
    }

    /// <summary>
    /// Sampler for slot 6, same as slot_1_average_chk.
    /// </summary>
    IEnumerator slot_6_average_chk()
    {
        sleep_slot_6_obj.SetActive(false);
        while (true)
        {
            yield return new WaitForSeconds(3.0f);
            if (game_manager_script.game_state == "wait_ad" && game_manager_script.slot_6_monster_num != 0)
            {
                sleep_slot_6_obj.SetActive(true);
                if (slot_6_num_average > 60)
                {
                    slot_6_atk_average = slot_6_atk_average / (slot_6_num_average + 3) * 3;
                    slot_6_num_average = 0;
                }

                slot_6_num_average += 3;
                game_manager_script.game_manager_script_singleton.number_string_change_gold(slot_6_atk_average / slot_6_num_average);
                wait_monster_atk_6.text = game_manager_script.number_string;
            }
        }
    }

    /// <summary>
    /// Sampler for slot 7, same as slot_1_average_chk.
    /// </summary>
    IEnumerator slot_7_average_chk()
    {
        sleep_slot_7_obj.SetActive(false);
        while (true)
        {
            yield return new WaitForSeconds(3.0f);
            if (game_manager_script.game_state == "wait_ad" && game_manager_script.slot_7_monster_num != 0)
            {
                sleep_slot_7_obj.SetActive(true);
                if (slot_7_num_average > 60)
                {
                    slot_7_atk_average = slot_7_atk_average / (slot_7_num_average + 3) * 3;
                    slot_7_num_average = 0;
                }

                slot_7_num_average += 3;
                game_manager_script.game_manager_script_singleton.number_string_change_gold(slot_7_atk_average / slot_7_num_average);
                wait_monster_atk_7.text = game_manager_script.number_string;
            }
        }
    }

    /// <summary>
    /// Sampler for slot 8, same as slot_1_average_chk.
    /// </summary>
    IEnumerator slot_8_average_chk()
    {
        sleep_slot_8_obj.SetActive(false);
        while (true)
        {
            yield return new WaitForSeconds(3.0f);
            if (game_manager_script.game_state == "wait_ad" && game_manager_script.slot_8_monster_num != 0)
            {
                sleep_slot_8_obj.SetActive(true);
                if (slot_8_num_average > 60)
                {
                    slot_8_atk_average = slot_8_atk_average / (slot_8_num_average + 3) * 3;
                    slot_8_num_average = 0;
                }

                slot_8_num_average += 3;
                game_manager_script.game_manager_script_singleton.number_string_change_gold(slot_8_atk_average / slot_8_num_average);
                wait_monster_atk_8.text = game_manager_script.number_string;
            }
        }
    }

    /// <summary>
    /// Every 3 s in "wait_ad", adds the per-second averages of the filled slots and shows the
    /// total, or "Wait..." when the total is 0. Example: slots averaging 100 and 250 show 350.
    /// </summary>
    IEnumerator slot_all_average_chk()
    {
        while (true)
        {
            yield return new WaitForSeconds(3.0f);

            if (game_manager_script.game_state == "wait_ad")
            {
                // The total is rebuilt from zero on each pass and is not kept between passes.
                dps_all_decimal = 0;
                if (game_manager_script.slot_1_monster_num != 0)
                {
                    dps_all_decimal = slot_1_atk_average / slot_1_num_average;
                }
                if (game_manager_script.slot_2_monster_num != 0)
                {
                    dps_all_decimal += slot_2_atk_average / slot_2_num_average;
                }
                if (game_manager_script.slot_3_monster_num != 0)
                {
                    dps_all_decimal += slot_3_atk_average / slot_3_num_average;
                }
                if (game_manager_script.slot_4_monster_num != 0)
                {
                    dps_all_decimal += slot_4_atk_average / slot_4_num_average;
                }
                if (game_manager_script.slot_5_monster_num != 0)
                {
                    dps_all_decimal += slot_5_atk_average / slot_5_num_average;
                }
                if (game_manager_script.slot_6_monster_num != 0)
                {
                    dps_all_decimal += slot_6_atk_average / slot_6_num_average;
                }
                if (game_manager_script.slot_7_monster_num != 0)
                {
                    dps_all_decimal += slot_7_atk_average / slot_7_num_average;
                }
                if (game_manager_script.slot_8_monster_num != 0)
                {
                    dps_all_decimal += slot_8_atk_average / slot_8_num_average;
                }
                if (dps_all_decimal == 0)
                {
                    dps_all_atk_text.text = "Wait...";
                }
                else
                {
                    game_manager_script.game_manager_script_singleton.number_string_change_gold(dps_all_decimal);
                    dps_all_atk_text.text = game_manager_script.number_string;
                }
            }
        }
    }
    

    /// <summary>
    /// Runs the highest-level achievement check, shows the name of the highest unlocked level and
    /// saves that level under "MONSTER_HIGH_NUM". With no level unlocked the name is blanked.
    /// </summary>
    public void monster_high_name_set()
    {
        game_manager_script.game_manager_script_singleton.achieve_chk_monster_high();
        text_script.text_script_singlton.monster_name_set(game_manager_script.monster_high_num);
        monster_high_name_text.text = text_script.select_monster_name;
        PlayerPrefs.SetInt("MONSTER_HIGH_NUM", game_manager_script.monster_high_num);
        if(game_manager_script.monster_high_num == 0) { monster_high_name_text.text = string.Empty;  }
    }

    /// <summary>
    /// Lights the library entry for the current highest level only; 0 or a value above 47 lights
    /// nothing.
    /// </summary>
    void library_new_icon_set()
    {
        if(game_manager_script.monster_high_num == 1)
        {
            library_pop_new_icon_1.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 2)
        {
            library_pop_new_icon_2.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 3)
        {
            library_pop_new_icon_3.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 4)
        {
            library_pop_new_icon_4.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 5)
        {
            library_pop_new_icon_5.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 6)
        {
            library_pop_new_icon_6.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 7)
        {
            library_pop_new_icon_7.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 8)
        {
            library_pop_new_icon_8.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 9)
        {
            library_pop_new_icon_9.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 10)
        {
            library_pop_new_icon_10.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 11)
        {
            library_pop_new_icon_11.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 12)
        {
            library_pop_new_icon_12.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 13)
        {
            library_pop_new_icon_13.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 14)
        {
            library_pop_new_icon_14.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 15)
        {
            library_pop_new_icon_15.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 16)
        {
            library_pop_new_icon_16.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 17)
        {
            library_pop_new_icon_17.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 18)
        {
            library_pop_new_icon_18.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 19)
        {
            library_pop_new_icon_19.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 20)
        {
            library_pop_new_icon_20.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 21)
        {
            library_pop_new_icon_21.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 22)
        {
            library_pop_new_icon_22.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 23)
        {
            library_pop_new_icon_23.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 24)
        {
            library_pop_new_icon_24.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 25)
        {
            library_pop_new_icon_25.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 26)
        {
            library_pop_new_icon_26.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 27)
        {
            library_pop_new_icon_27.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 28)
        {
            library_pop_new_icon_28.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 29)
        {
            library_pop_new_icon_29.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 30)
        {
            library_pop_new_icon_30.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 31)
        {
            library_pop_new_icon_31.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 32)
        {
            library_pop_new_icon_32.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 33)
        {
            library_pop_new_icon_33.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 34)
        {
            library_pop_new_icon_34.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 35)
        {
            library_pop_new_icon_35.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 36)
        {
            library_pop_new_icon_36.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 37)
        {
            library_pop_new_icon_37.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 38)
        {
            library_pop_new_icon_38.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 39)
        {
            library_pop_new_icon_39.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 40)
        {
            library_pop_new_icon_40.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 41)
        {
            library_pop_new_icon_41.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 42)
        {
            library_pop_new_icon_42.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 43)
        {
            library_pop_new_icon_43.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 44)
        {
            library_pop_new_icon_44.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 45)
        {
            library_pop_new_icon_45.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 46)
        {
            library_pop_new_icon_46.SetActive(true);
        }
        else if (game_manager_script.monster_high_num == 47)
        {
            library_pop_new_icon_47.SetActive(true);
        }
    }
    /// <summary>
    /// Hides the new icon on all 47 library entries.
    /// </summary>
    public void canvas_library_new_icon_hide()
    {
        library_pop_new_icon_1.SetActive(false);
        library_pop_new_icon_2.SetActive(false);
        library_pop_new_icon_3.SetActive(false);
        library_pop_new_icon_4.SetActive(false);
        library_pop_new_icon_5.SetActive(false);
        library_pop_new_icon_6.SetActive(false);
        library_pop_new_icon_7.SetActive(false);
        library_pop_new_icon_8.SetActive(false);
        library_pop_new_icon_9.SetActive(false);
        library_pop_new_icon_10.SetActive(false);
        library_pop_new_icon_11.SetActive(false);
        library_pop_new_icon_12.SetActive(false);
        library_pop_new_icon_13.SetActive(false);
        library_pop_new_icon_14.SetActive(false);
        library_pop_new_icon_15.SetActive(false);
        library_pop_new_icon_16.SetActive(false);
        library_pop_new_icon_17.SetActive(false);
        library_pop_new_icon_18.SetActive(false);
        library_pop_new_icon_19.SetActive(false);
        library_pop_new_icon_20.SetActive(false);
        library_pop_new_icon_21.SetActive(false);
        library_pop_new_icon_22.SetActive(false);
        library_pop_new_icon_23.SetActive(false);
        library_pop_new_icon_24.SetActive(false);
        library_pop_new_icon_25.SetActive(false);
        library_pop_new_icon_26.SetActive(false);
        library_pop_new_icon_27.SetActive(false);
        library_pop_new_icon_28.SetActive(false);
        library_pop_new_icon_29.SetActive(false);
        library_pop_new_icon_30.SetActive(false);
        library_pop_new_icon_31.SetActive(false);
        library_pop_new_icon_32.SetActive(false);
        library_pop_new_icon_33.SetActive(false);
        library_pop_new_icon_34.SetActive(false);
        library_pop_new_icon_35.SetActive(false);
        library_pop_new_icon_36.SetActive(false);
        library_pop_new_icon_37.SetActive(false);
        library_pop_new_icon_38.SetActive(false);
        library_pop_new_icon_39.SetActive(false);
        library_pop_new_icon_40.SetActive(false);
        library_pop_new_icon_41.SetActive(false);
        library_pop_new_icon_42.SetActive(false);
        library_pop_new_icon_43.SetActive(false);
        library_pop_new_icon_44.SetActive(false);
        library_pop_new_icon_45.SetActive(false);
        library_pop_new_icon_46.SetActive(false);
        library_pop_new_icon_47.SetActive(false);
    }
}
