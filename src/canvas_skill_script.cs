/*
 * Runs the skill screen of a Unity UI canvas: buying ten skills with gold, raising their levels
 * one, ten or a hundred at a time, and placing bought skills into five loadout slots.
 * skill_damage_set turns the levels held in game_manager_script into public static stats, cached
 * single-step prices and price texts, so it must run after every level change and before anything
 * reads those prices. A loadout is a five-character string with one character per slot: "0" for
 * empty, "1" to "9" for skills 1 to 9 and "a" for skill 10. Every loadout edit copies the edited
 * string into the main, map and pvp loadouts, saves all three to PlayerPrefs and re-places the
 * icons. Within this class the ten- and hundred-level buttons come on only after per-skill
 * counters, zeroed by skill_pop_first_set, reach five; their totals are cached when shown and
 * charged on click.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps separate fields and if-branches for each of the ten skills and five slots instead of
/// arrays, so each method repeats one pattern with per-skill numbers. Changing a rule for one skill
/// means editing its branch in every method that handles it, and a new rule for all skills means
/// ten matching edits.
/// </summary>
public class canvas_skill_script : MonoBehaviour
{

    /// <summary>
    /// Tab last chosen in skill_set_type (1 main, 2 map, 3 pvp). Which loadout is edited is decided
    /// by now_set_skill_string, not by this field.
    /// </summary>
    int select_skill_type;

    /// <summary>
    /// Sprite set for the three tab buttons. skill_set_type gives the chosen tab index 0, 1 or 2
    /// (main, map, pvp) and every other tab index 3, 4 or 5.
    /// </summary>
    public sprite_script skill_type_btn_sprite_script;
    public Image skill_type_stage_btn;
    public Image skill_type_invasion_btn;
    public Image skill_type_pvp_btn;



    /// <summary>
    /// Icons for skills 1 to 10 in the loadout row. A skill outside the current loadout is parked
    /// at local x -1000 rather than deactivated, and slot placement changes only x, so each icon
    /// keeps its own y and z.
    /// </summary>
    public GameObject skill_icon_1;
    public GameObject skill_icon_2;
    public GameObject skill_icon_3;
    public GameObject skill_icon_4;
    public GameObject skill_icon_5;
    public GameObject skill_icon_6;
    public GameObject skill_icon_7;
    public GameObject skill_icon_8;
    public GameObject skill_icon_9;
    public GameObject skill_icon_10;


    /// <summary>
    /// Single-upgrade buttons of all ten skills. They are hidden together while a loadout slot is
    /// selected for placing a skill, and shown again by skill_plus_btn_reset and
    /// skill_pop_first_set.
    /// </summary>
    public GameObject skill_slot_1_upgrade_btn;
    public GameObject skill_slot_2_upgrade_btn;
    public GameObject skill_slot_3_upgrade_btn;
    public GameObject skill_slot_4_upgrade_btn;
    public GameObject skill_slot_5_upgrade_btn;
    public GameObject skill_slot_6_upgrade_btn;
    public GameObject skill_slot_7_upgrade_btn;
    public GameObject skill_slot_8_upgrade_btn;
    public GameObject skill_slot_9_upgrade_btn;
    public GameObject skill_slot_10_upgrade_btn;


    /// <summary>
    /// Purchase prices, assigned only in skill_pop_first_set. Start copies them into the buy texts,
    /// so those texts show the assigned prices only if skill_pop_first_set ran before Start;
    /// otherwise they show the default 0.
    /// </summary>
    long skill_1_cost;
    long skill_2_cost;
    long skill_3_cost;
    long skill_4_cost;
    long skill_5_cost;
    long skill_6_cost;
    long skill_7_cost;
    long skill_8_cost;
    long skill_9_cost;
    long skill_10_cost;

    /// <summary>
    /// Base of each skill's upgrade formula: one step from level L costs base + base * L * L * (1 +
    /// (long)(L * rate)). The rate is 0.01 for skills 1, 2, 7 and 8 and 0.03 for skills 3, 4, 5, 6,
    /// 9 and 10.
    /// </summary>
    long skill_1_up_cost;
    long skill_2_up_cost;
    long skill_3_up_cost;
    long skill_4_up_cost;
    long skill_5_up_cost;
    long skill_6_up_cost;
    long skill_7_up_cost;
    long skill_8_up_cost;
    long skill_9_up_cost;
    long skill_10_up_cost;

    /// <summary>
    /// Buy price texts, filled once in Start with plain integer formatting.
    /// </summary>
    public Text skill_1_buy_cost;
    public Text skill_2_buy_cost;
    public Text skill_3_buy_cost;
    public Text skill_4_buy_cost;
    public Text skill_5_buy_cost;
    public Text skill_6_buy_cost;
    public Text skill_7_buy_cost;
    public Text skill_8_buy_cost;
    public Text skill_9_buy_cost;
    public Text skill_10_buy_cost;

    /// <summary>
    /// Buy buttons. skill_buy_btn_set hides each one once its skill's character is in
    /// game_manager_script.skill_buy_string, and buy_skill hides it on purchase.
    /// </summary>
    public GameObject skill_1_buy_btn;
    public GameObject skill_2_buy_btn;
    public GameObject skill_3_buy_btn;
    public GameObject skill_4_buy_btn;
    public GameObject skill_5_buy_btn;
    public GameObject skill_6_buy_btn;
    public GameObject skill_7_buy_btn;
    public GameObject skill_8_buy_btn;
    public GameObject skill_9_buy_btn;
    public GameObject skill_10_buy_btn;

    /// <summary>
    /// Plus icons of the five loadout slots. White means not selected; orange (1, 0.5, 0) marks the
    /// slot chosen in skill_plus_btn_click.
    /// </summary>
    public Image skill_1_plus_icon_Image;
    public Image skill_2_plus_icon_Image;
    public Image skill_3_plus_icon_Image;
    public Image skill_4_plus_icon_Image;
    public Image skill_5_plus_icon_Image;

    /// <summary>
    /// Image that bg_white_on is fading. Every running flash reads this one field, so starting a
    /// new flash moves the remaining fade steps of an older one onto the new image.
    /// </summary>
    Image select_skill_bg_white_Image;
    public Image skill_1_bg_white_Image;
    public Image skill_2_bg_white_Image;
    public Image skill_3_bg_white_Image;
    public Image skill_4_bg_white_Image;
    public Image skill_5_bg_white_Image;
    public Image skill_6_bg_white_Image;
    public Image skill_7_bg_white_Image;
    public Image skill_8_bg_white_Image;
    public Image skill_9_bg_white_Image;
    public Image skill_10_bg_white_Image;



    /// <summary>
    /// Shown on the map and pvp tabs and hidden on the main tab by skill_set_type.
    /// </summary>
    public GameObject gold_no_btn;


    /// <summary>
    /// Delays cached so the flash and hit animations reuse one WaitForSeconds per duration instead
    /// of allocating one on every step. They are created in Start.
    /// </summary>
    WaitForSeconds wait_025;
    WaitForSeconds wait_002;
    WaitForSeconds wait_003;

    /// <summary>
    /// Loadout that edits apply to: "main", "map" or "pvp", as set by skill_set_type. With any
    /// other value, including the initial null, skill_slot_plus_click and skill_icon_minus_click
    /// leave every loadout string unchanged.
    /// </summary>
    public static string now_set_skill_string;

    /// <summary>
    /// Level caps set at the top of skill_damage_set: 9999 for skills 1, 2, 7 and 8; 700 for skills
    /// 3, 4 and 6; 500 for skill 5; 999 for skills 9 and 10. They stay 0 until skill_damage_set
    /// first runs, and a cap of 0 fails the level check in skill_upgrade_click.
    /// </summary>
    int skill_1_max_level;
    int skill_2_max_level;
    int skill_3_max_level;
    int skill_4_max_level;
    int skill_5_max_level;
    int skill_6_max_level;
    int skill_7_max_level;
    int skill_8_max_level;
    int skill_9_max_level;
    int skill_10_max_level;





    /// <summary>
    /// Guide arrow moved by skill_arrow_start. skill_plus_btn_click and buy_skill dismiss it by
    /// moving it to y -1000 and hiding black_bg_arrow.
    /// </summary>
    public GameObject skill_arrow;
    public GameObject black_bg_arrow;


    /// <summary>
    /// Selected loadout slot, 1 to 5, or 0 for none. skill_slot_plus_click uses this value minus
    /// one as the zero-based string index it overwrites.
    /// </summary>
    int select_plus_icon_num_chk;
    /// <summary>
    /// Info panel opened by the checks at the end of skill_slot_plus_click and closed by
    /// skill_set_info_obj_close.
    /// </summary>
    public GameObject skill_set_info_obj;


    /// <summary>
    /// Scratch state for select_skill_icon_pos_set: the loadout character being placed and the icon
    /// object it maps to. The callers set the string just before each call.
    /// </summary>
    string select_icon_obj_string;
    GameObject select_icon_obj_what;




    /// <summary>
    /// Number badges on each skill icon. After a loadout refresh, a skill in slot N shows sprite N
    /// and a skill in no slot shows sprite 0.
    /// </summary>
    public sprite_script number_left_icon_sprite_script;
    public Image skill_number_left_icon_1;
    public Image skill_number_left_icon_2;
    public Image skill_number_left_icon_3;
    public Image skill_number_left_icon_4;
    public Image skill_number_left_icon_5;
    public Image skill_number_left_icon_6;
    public Image skill_number_left_icon_7;
    public Image skill_number_left_icon_8;
    public Image skill_number_left_icon_9;
    public Image skill_number_left_icon_10;


    /// <summary>
    /// Five plain slot images and their sprite set, indexed by skill number with 0 for an empty
    /// slot. skill_pvp_fake_set fills them from the pvp loadout.
    /// </summary>
    public sprite_script skill_fake_icon_sprite_script;
    public Image skill_fake_icon_1;
    public Image skill_fake_icon_2;
    public Image skill_fake_icon_3;
    public Image skill_fake_icon_4;
    public Image skill_fake_icon_5;


    /// <summary>
    /// Skill stats computed from levels by skill_damage_set and exposed as statics for other
    /// scripts. They keep their old values until skill_damage_set runs again after a level change.
    /// </summary>
    public static long skill_1_damage;
    public static long skill_2_damage;
    /// <summary>
    /// Grows from 8 at level 1 by 0.03 per level, with no bound other than the level cap of 700.
    /// </summary>
    public static float skill_3_act_time;

    public static float skill_4_act_time;

    public static float skill_5_act_time;

    /// <summary>
    /// Assigned from integer arithmetic, so it takes only whole values: 50 at level 1, rising 2 per
    /// level.
    /// </summary>
    public static float skill_6_act_up;
    /// <summary>
    /// Grows 0.03 per level from 8 and is held at 15 by skill_damage_set.
    /// </summary>
    public static float skill_6_act_up_time;

    /// <summary>
    /// Skill 7 has both a damage value and a stop value. The stop value grows 0.01 per level from 3
    /// and is held at 10.
    /// </summary>
    public static long skill_7_damage;
    public static float skill_7_stop_time;

    public static long skill_8_damage;

    /// <summary>
    /// Skills 9 and 10 grow by one per level from 20 at level 1.
    /// </summary>
    public static long skill_9_damage;
    public static long skill_10_damage;
    





    /// <summary>
    /// Single-upgrade price texts. skill_damage_set writes the formatted price or "Max", and
    /// skill_up_cost_hide_chk colours them by whether gold covers the price.
    /// </summary>
    public Text skill_1_upgrade_cost_text;
    public Text skill_2_upgrade_cost_text;
    public Text skill_3_upgrade_cost_text;
    public Text skill_4_upgrade_cost_text;
    public Text skill_5_upgrade_cost_text;
    public Text skill_6_upgrade_cost_text;
    public Text skill_7_upgrade_cost_text;
    public Text skill_8_upgrade_cost_text;
    public Text skill_9_upgrade_cost_text;
    public Text skill_10_upgrade_cost_text;


    /// <summary>
    /// Cached price of one step from the current level, recomputed by skill_damage_set.
    /// skill_up_cost_hide_chk reads it; skill_upgrade_click recomputes the same value into
    /// upgrade_cost and charges that instead.
    /// </summary>
    long skill_1_up_cost_final;
    long skill_2_up_cost_final;
    long skill_3_up_cost_final;
    long skill_4_up_cost_final;
    long skill_5_up_cost_final;
    long skill_6_up_cost_final;
    long skill_7_up_cost_final;
    long skill_8_up_cost_final;
    long skill_9_up_cost_final;
    long skill_10_up_cost_final;

    /// <summary>
    /// Cached total for the next ten levels, set by skill_10_btn_show and charged later by
    /// skill_upgrade_10_click without recomputing.
    /// </summary>
    long skill_1_up_cost_final_10;
    long skill_2_up_cost_final_10;
    long skill_3_up_cost_final_10;
    long skill_4_up_cost_final_10;
    long skill_5_up_cost_final_10;
    long skill_6_up_cost_final_10;
    long skill_7_up_cost_final_10;
    long skill_8_up_cost_final_10;
    long skill_9_up_cost_final_10;
    long skill_10_up_cost_final_10;

    /// <summary>
    /// Cached total for the next hundred levels, set by skill_100_btn_show and charged later by
    /// skill_upgrade_100_click without recomputing.
    /// </summary>
    long skill_1_up_cost_final_100;
    long skill_2_up_cost_final_100;
    long skill_3_up_cost_final_100;
    long skill_4_up_cost_final_100;
    long skill_5_up_cost_final_100;
    long skill_6_up_cost_final_100;
    long skill_7_up_cost_final_100;
    long skill_8_up_cost_final_100;
    long skill_9_up_cost_final_100;
    long skill_10_up_cost_final_100;



    /// <summary>
    /// Ten- and hundred-level upgrade buttons. skill_pop_first_set hides them, and within this
    /// class only skill_10_btn_show and skill_100_btn_show turn them back on.
    /// </summary>
    public GameObject skill_1_upgrade_10_btn_obj;
    public GameObject skill_2_upgrade_10_btn_obj;
    public GameObject skill_3_upgrade_10_btn_obj;
    public GameObject skill_4_upgrade_10_btn_obj;
    public GameObject skill_5_upgrade_10_btn_obj;
    public GameObject skill_6_upgrade_10_btn_obj;
    public GameObject skill_7_upgrade_10_btn_obj;
    public GameObject skill_8_upgrade_10_btn_obj;
    public GameObject skill_9_upgrade_10_btn_obj;
    public GameObject skill_10_upgrade_10_btn_obj;
    public GameObject skill_1_upgrade_100_btn_obj;
    public GameObject skill_2_upgrade_100_btn_obj;
    public GameObject skill_3_upgrade_100_btn_obj;
    public GameObject skill_4_upgrade_100_btn_obj;
    public GameObject skill_5_upgrade_100_btn_obj;
    public GameObject skill_6_upgrade_100_btn_obj;
    public GameObject skill_7_upgrade_100_btn_obj;
    public GameObject skill_8_upgrade_100_btn_obj;
    public GameObject skill_9_upgrade_100_btn_obj;
    public GameObject skill_10_upgrade_100_btn_obj;
    /// <summary>
    /// Batch total texts. Within this class each is written only when its button is about to be
    /// shown.
    /// </summary>
    public Text skill_1_upgrade_cost_text_10;
    public Text skill_2_upgrade_cost_text_10;
    public Text skill_3_upgrade_cost_text_10;
    public Text skill_4_upgrade_cost_text_10;
    public Text skill_5_upgrade_cost_text_10;
    public Text skill_6_upgrade_cost_text_10;
    public Text skill_7_upgrade_cost_text_10;
    public Text skill_8_upgrade_cost_text_10;
    public Text skill_9_upgrade_cost_text_10;
    public Text skill_10_upgrade_cost_text_10;
    public Text skill_1_upgrade_cost_text_100;
    public Text skill_2_upgrade_cost_text_100;
    public Text skill_3_upgrade_cost_text_100;
    public Text skill_4_upgrade_cost_text_100;
    public Text skill_5_upgrade_cost_text_100;
    public Text skill_6_upgrade_cost_text_100;
    public Text skill_7_upgrade_cost_text_100;
    public Text skill_8_upgrade_cost_text_100;
    public Text skill_9_upgrade_cost_text_100;
    public Text skill_10_upgrade_cost_text_100;



    /// <summary>
    /// Single upgrades of each skill since the last skill_pop_first_set. At five or more, each
    /// single upgrade re-evaluates the ten-level button.
    /// </summary>
    int skill_1_up_10_btn_chk_int;
    int skill_2_up_10_btn_chk_int;
    int skill_3_up_10_btn_chk_int;
    int skill_4_up_10_btn_chk_int;
    int skill_5_up_10_btn_chk_int;
    int skill_6_up_10_btn_chk_int;
    int skill_7_up_10_btn_chk_int;
    int skill_8_up_10_btn_chk_int;
    int skill_9_up_10_btn_chk_int;
    int skill_10_up_10_btn_chk_int;

    /// <summary>
    /// Ten-level upgrades of each skill since the last skill_pop_first_set. At five or more, each
    /// ten-level upgrade re-evaluates the hundred-level button.
    /// </summary>
    int skill_1_up_100_btn_chk_int;
    int skill_2_up_100_btn_chk_int;
    int skill_3_up_100_btn_chk_int;
    int skill_4_up_100_btn_chk_int;
    int skill_5_up_100_btn_chk_int;
    int skill_6_up_100_btn_chk_int;
    int skill_7_up_100_btn_chk_int;
    int skill_8_up_100_btn_chk_int;
    int skill_9_up_100_btn_chk_int;
    int skill_10_up_100_btn_chk_int;

    /// <summary>
    /// Scratch price of the single step being bought, computed from the level before it is
    /// incremented.
    /// </summary>
    long upgrade_cost;







    /// <summary>
    /// One shared hit-effect object that hit_effet_start moves to the row of the skill that
    /// changed. Overlapping runs move and animate the same object, and the later run decides where
    /// it sits.
    /// </summary>
    public GameObject hit_effect_obj;
    public Image hit_effect_Image;
    /// <summary>
    /// Holds the effect's four animation frames, indices 0 to 3.
    /// </summary>
    public sprite_script hit_effect_sprite_script;
    float hit_effect_y_pos;



    // Use this for initialization
    void Start()
    {

        // Shows or hides each buy button from game_manager_script.skill_buy_string before the
        // price texts are filled.
        skill_buy_btn_set();

        // Built once here and reused: wait_002 spaces the fade steps of bg_white_on, and wait_003
        // spaces the frames of hit_effet_start.
        wait_025 = new WaitForSeconds(0.025f);
        wait_002 = new WaitForSeconds(0.02f);
        wait_003 = new WaitForSeconds(0.03f);

        // Plain integer text, unlike upgrade prices, which go through number_string_change. The
        // values come from skill_pop_first_set only if it has already run.
        skill_1_buy_cost.text = skill_1_cost + "";
        skill_2_buy_cost.text = skill_2_cost + "";
        skill_3_buy_cost.text = skill_3_cost + "";
        skill_4_buy_cost.text = skill_4_cost + "";
        skill_5_buy_cost.text = skill_5_cost + "";
        skill_6_buy_cost.text = skill_6_cost + "";
        skill_7_buy_cost.text = skill_7_cost + "";
        skill_8_buy_cost.text = skill_8_cost + "";
        skill_9_buy_cost.text = skill_9_cost + "";
        skill_10_buy_cost.text = skill_10_cost + "";

    }//void Start () {



    // =======================================================================================


    void skill_up_cost_hide_chk()
    {

        // Colours each single-upgrade price orange when gold covers the cached
        // skill_N_up_cost_final and gray otherwise. The cache comes from skill_damage_set, so call
        // that first after any level or base change. A capped skill still gets a colour on its
        // "Max" text. Example: 250 gold with skill 1 at level 1 (price 200) gives orange; 150 gold
        // gives gray.
        if (game_manager_script.gold_total >= skill_1_up_cost_final)
        {
            skill_1_upgrade_cost_text.color = monster_pop_script.color_orange;
        }
        else {
            skill_1_upgrade_cost_text.color = monster_pop_script.color_gray;
        }


        if (game_manager_script.gold_total >= skill_2_up_cost_final)
        {
            skill_2_upgrade_cost_text.color = monster_pop_script.color_orange;
        }
        else {
            skill_2_upgrade_cost_text.color = monster_pop_script.color_gray;
        }


        if (game_manager_script.gold_total >= skill_3_up_cost_final)
        {
            skill_3_upgrade_cost_text.color = monster_pop_script.color_orange;
        }
        else {
            skill_3_upgrade_cost_text.color = monster_pop_script.color_gray;
        }


        if (game_manager_script.gold_total >= skill_4_up_cost_final)
        {
            skill_4_upgrade_cost_text.color = monster_pop_script.color_orange;
        }
        else {
            skill_4_upgrade_cost_text.color = monster_pop_script.color_gray;
        }


        if (game_manager_script.gold_total >= skill_5_up_cost_final)
        {
            skill_5_upgrade_cost_text.color = monster_pop_script.color_orange;
        }
        else {
            skill_5_upgrade_cost_text.color = monster_pop_script.color_gray;
        }


        if (game_manager_script.gold_total >= skill_6_up_cost_final)
        {
            skill_6_upgrade_cost_text.color = monster_pop_script.color_orange;
        }
        else {
            skill_6_upgrade_cost_text.color = monster_pop_script.color_gray;
        }


        if (game_manager_script.gold_total >= skill_7_up_cost_final)
        {
            skill_7_upgrade_cost_text.color = monster_pop_script.color_orange;
        }
        else {
            skill_7_upgrade_cost_text.color = monster_pop_script.color_gray;
        }


        if (game_manager_script.gold_total >= skill_8_up_cost_final)
        {
            skill_8_upgrade_cost_text.color = monster_pop_script.color_orange;
        }
        else {
            skill_8_upgrade_cost_text.color = monster_pop_script.color_gray;
        }


        if (game_manager_script.gold_total >= skill_9_up_cost_final)
        {
            skill_9_upgrade_cost_text.color = monster_pop_script.color_orange;
        }
        else {
            skill_9_upgrade_cost_text.color = monster_pop_script.color_gray;
        }


        // Only text colours change in this method; no button is shown, hidden or made clickable
        // here.
        if (game_manager_script.gold_total >= skill_10_up_cost_final)
        {
            skill_10_upgrade_cost_text.color = monster_pop_script.color_orange;
        }
        else {
            skill_10_upgrade_cost_text.color = monster_pop_script.color_gray;
        }





    }//void skill_up_cost_hide_chk () {


    /// <summary>
    /// Prices the next ten levels of skill num and shows its ten-level button when gold covers the
    /// total and the level has room under the cap, hiding it otherwise. Nothing happens until that
    /// skill's single-upgrade counter reaches five, and a num outside 1 to 10 does nothing.
    /// </summary>
    void skill_10_btn_show(int num)
    {

        if (num == 1)
        {
            // Below five single upgrades since skill_pop_first_set the button keeps its state,
            // which is hidden after that reset.
            if (skill_1_up_10_btn_chk_int >= 5)
            {
                // Starts the sum with the step from the current level L; the loop adds the steps
                // from L+1 to L+9, so the total equals ten single upgrades in a row. For skill 1
                // at level 1 with base 100, each step is 100 + 100 * k * k because (long)(k *
                // 0.01f) stays 0 below level 100, giving 10 * 100 + 100 * 385 = 39500.
                skill_1_up_cost_final_10 = skill_1_up_cost + (skill_1_up_cost * game_manager_script.skill_1_level * game_manager_script.skill_1_level * (1 + (long)(game_manager_script.skill_1_level * 0.01f)));
                for (int i = 1; i < 10; i++)
                {
                    skill_1_up_cost_final_10 = skill_1_up_cost_final_10 + (skill_1_up_cost + ((skill_1_up_cost * (game_manager_script.skill_1_level + i) * (game_manager_script.skill_1_level + i)) * (1 + (long)((game_manager_script.skill_1_level + i) * 0.01f))));
                }
                // Needs gold for the whole batch and the level plus 11 within the cap. With a cap
                // of 9999, for example, the button can show up to level 9988.
                if (game_manager_script.gold_total >= skill_1_up_cost_final_10 && game_manager_script.skill_1_level + 11 <= skill_1_max_level)
                {
                    // number_string_change formats the amount into the shared static
                    // game_manager_script.number_string. That string must be read right after the
                    // call, before any other formatting overwrites it.
                    game_manager_script.game_manager_script_singleton.number_string_change(skill_1_up_cost_final_10);
                    skill_1_upgrade_cost_text_10.text = game_manager_script.number_string + "";
                    skill_1_upgrade_10_btn_obj.SetActive(true);
                }
                else {
                    // Hidden when gold or headroom is short. The cached total stays as computed,
                    // but it cannot be charged while the button is hidden.
                    skill_1_upgrade_10_btn_obj.SetActive(false);
                }
            }
        }
        if (num == 2)
        {
            if (skill_2_up_10_btn_chk_int >= 5)
            {
                skill_2_up_cost_final_10 = skill_2_up_cost + (skill_2_up_cost * game_manager_script.skill_2_level * game_manager_script.skill_2_level * (1 + (long)(game_manager_script.skill_2_level * 0.01f)));
                for (int i = 1; i < 10; i++)
                {
                    skill_2_up_cost_final_10 = skill_2_up_cost_final_10 + (skill_2_up_cost + ((skill_2_up_cost * (game_manager_script.skill_2_level + i) * (game_manager_script.skill_2_level + i)) * (1 + (long)((game_manager_script.skill_2_level + i) * 0.01f))));
                }
                if (game_manager_script.gold_total >= skill_2_up_cost_final_10 && game_manager_script.skill_2_level + 11 <= skill_2_max_level)
                {

                    game_manager_script.game_manager_script_singleton.number_string_change(skill_2_up_cost_final_10);
                    skill_2_upgrade_cost_text_10.text = game_manager_script.number_string + "";
                    skill_2_upgrade_10_btn_obj.SetActive(true);
                }
                else {
                    skill_2_upgrade_10_btn_obj.SetActive(false);
                }
            }
        }
        if (num == 3)
        {
            if (skill_3_up_10_btn_chk_int >= 5)
            {
                // Skills 3 to 6, 9 and 10 use rate 0.03, so the multiplier (1 + (long)(k * 0.03f))
                // steps up about every 33 levels: 1 up to level 33, 2 from level 34, 3 from level
                // 67.
                skill_3_up_cost_final_10 = skill_3_up_cost + (skill_3_up_cost * game_manager_script.skill_3_level * game_manager_script.skill_3_level * (1 + (long)(game_manager_script.skill_3_level * 0.03f)));
                for (int i = 1; i < 10; i++)
                {
                    skill_3_up_cost_final_10 = skill_3_up_cost_final_10 + (skill_3_up_cost + ((skill_3_up_cost * (game_manager_script.skill_3_level + i) * (game_manager_script.skill_3_level + i)) * (1 + (long)((game_manager_script.skill_3_level + i) * 0.03f))));
                }
                if (game_manager_script.gold_total >= skill_3_up_cost_final_10 && game_manager_script.skill_3_level + 11 <= skill_3_max_level)
                {

                    game_manager_script.game_manager_script_singleton.number_string_change(skill_3_up_cost_final_10);
                    skill_3_upgrade_cost_text_10.text = game_manager_script.number_string + "";
                    skill_3_upgrade_10_btn_obj.SetActive(true);
                }
                else {
                    skill_3_upgrade_10_btn_obj.SetActive(false);
                }
            }
        }
        if (num == 4)
        {
            if (skill_4_up_10_btn_chk_int >= 5)
            {
                skill_4_up_cost_final_10 = skill_4_up_cost + (skill_4_up_cost * game_manager_script.skill_4_level * game_manager_script.skill_4_level * (1 + (long)(game_manager_script.skill_4_level * 0.03f)));
                for (int i = 1; i < 10; i++)
                {
                    skill_4_up_cost_final_10 = skill_4_up_cost_final_10 + (skill_4_up_cost + ((skill_4_up_cost * (game_manager_script.skill_4_level + i) * (game_manager_script.skill_4_level + i)) * (1 + (long)((game_manager_script.skill_4_level + i) * 0.03f))));
                }
                if (game_manager_script.gold_total >= skill_4_up_cost_final_10 && game_manager_script.skill_4_level + 11 <= skill_4_max_level)
                {

                    game_manager_script.game_manager_script_singleton.number_string_change(skill_4_up_cost_final_10);
                    skill_4_upgrade_cost_text_10.text = game_manager_script.number_string + "";
                    skill_4_upgrade_10_btn_obj.SetActive(true);
                }
                else {
                    skill_4_upgrade_10_btn_obj.SetActive(false);
                }
            }
        }
        if (num == 5)
        {
            if (skill_5_up_10_btn_chk_int >= 5)
            {
                skill_5_up_cost_final_10 = skill_5_up_cost + (skill_5_up_cost * game_manager_script.skill_5_level * game_manager_script.skill_5_level * (1 + (long)(game_manager_script.skill_5_level * 0.03f)));
                for (int i = 1; i < 10; i++)
                {
                    skill_5_up_cost_final_10 = skill_5_up_cost_final_10 + (skill_5_up_cost + ((skill_5_up_cost * (game_manager_script.skill_5_level + i) * (game_manager_script.skill_5_level + i)) * (1 + (long)((game_manager_script.skill_5_level + i) * 0.03f))));
                }
                if (game_manager_script.gold_total >= skill_5_up_cost_final_10 && game_manager_script.skill_5_level + 11 <= skill_5_max_level)
                {

                    game_manager_script.game_manager_script_singleton.number_string_change(skill_5_up_cost_final_10);
                    skill_5_upgrade_cost_text_10.text = game_manager_script.number_string + "";
                    skill_5_upgrade_10_btn_obj.SetActive(true);
                }
                else {
                    skill_5_upgrade_10_btn_obj.SetActive(false);
                }
            }
        }
        if (num == 6)
        {
            if (skill_6_up_10_btn_chk_int >= 5)
            {
                skill_6_up_cost_final_10 = skill_6_up_cost + (skill_6_up_cost * game_manager_script.skill_6_level * game_manager_script.skill_6_level * (1 + (long)(game_manager_script.skill_6_level * 0.03f)));
                for (int i = 1; i < 10; i++)
                {
                    skill_6_up_cost_final_10 = skill_6_up_cost_final_10 + (skill_6_up_cost + ((skill_6_up_cost * (game_manager_script.skill_6_level + i) * (game_manager_script.skill_6_level + i)) * (1 + (long)((game_manager_script.skill_6_level + i) * 0.03f))));
                }
                if (game_manager_script.gold_total >= skill_6_up_cost_final_10 && game_manager_script.skill_6_level + 11 <= skill_6_max_level)
                {

                    game_manager_script.game_manager_script_singleton.number_string_change(skill_6_up_cost_final_10);
                    skill_6_upgrade_cost_text_10.text = game_manager_script.number_string + "";
                    skill_6_upgrade_10_btn_obj.SetActive(true);
                }
                else {
                    skill_6_upgrade_10_btn_obj.SetActive(false);
                }
            }
        }
        if (num == 7)
        {
            if (skill_7_up_10_btn_chk_int >= 5)
            {
                // Skills 7 and 8 use rate 0.01 like skills 1 and 2, so their multiplier stays 1
                // below level 100 and each step is simply base + base * k * k.
                skill_7_up_cost_final_10 = skill_7_up_cost + (skill_7_up_cost * game_manager_script.skill_7_level * game_manager_script.skill_7_level * (1 + (long)(game_manager_script.skill_7_level * 0.01f)));
                for (int i = 1; i < 10; i++)
                {
                    skill_7_up_cost_final_10 = skill_7_up_cost_final_10 + (skill_7_up_cost + ((skill_7_up_cost * (game_manager_script.skill_7_level + i) * (game_manager_script.skill_7_level + i)) * (1 + (long)((game_manager_script.skill_7_level + i) * 0.01f))));
                }
                if (game_manager_script.gold_total >= skill_7_up_cost_final_10 && game_manager_script.skill_7_level + 11 <= skill_7_max_level)
                {

                    game_manager_script.game_manager_script_singleton.number_string_change(skill_7_up_cost_final_10);
                    skill_7_upgrade_cost_text_10.text = game_manager_script.number_string + "";
                    skill_7_upgrade_10_btn_obj.SetActive(true);
                }
                else {
                    skill_7_upgrade_10_btn_obj.SetActive(false);
                }
            }
        }
        if (num == 8)
        {
            if (skill_8_up_10_btn_chk_int >= 5)
            {
                skill_8_up_cost_final_10 = skill_8_up_cost + (skill_8_up_cost * game_manager_script.skill_8_level * game_manager_script.skill_8_level * (1 + (long)(game_manager_script.skill_8_level * 0.01f)));
                for (int i = 1; i < 10; i++)
                {
                    skill_8_up_cost_final_10 = skill_8_up_cost_final_10 + (skill_8_up_cost + ((skill_8_up_cost * (game_manager_script.skill_8_level + i) * (game_manager_script.skill_8_level + i)) * (1 + (long)((game_manager_script.skill_8_level + i) * 0.01f))));
                }
                if (game_manager_script.gold_total >= skill_8_up_cost_final_10 && game_manager_script.skill_8_level + 11 <= skill_8_max_level)
                {

                    game_manager_script.game_manager_script_singleton.number_string_change(skill_8_up_cost_final_10);
                    skill_8_upgrade_cost_text_10.text = game_manager_script.number_string + "";
                    skill_8_upgrade_10_btn_obj.SetActive(true);
                }
                else {
                    skill_8_upgrade_10_btn_obj.SetActive(false);
                }
            }
        }
        if (num == 9)
        {
            if (skill_9_up_10_btn_chk_int >= 5)
            {
                skill_9_up_cost_final_10 = skill_9_up_cost + (skill_9_up_cost * game_manager_script.skill_9_level * game_manager_script.skill_9_level * (1 + (long)(game_manager_script.skill_9_level * 0.03f)));
                for (int i = 1; i < 10; i++)
                {
                    skill_9_up_cost_final_10 = skill_9_up_cost_final_10 + (skill_9_up_cost + ((skill_9_up_cost * (game_manager_script.skill_9_level + i) * (game_manager_script.skill_9_level + i)) * (1 + (long)((game_manager_script.skill_9_level + i) * 0.03f))));
                }
                if (game_manager_script.gold_total >= skill_9_up_cost_final_10 && game_manager_script.skill_9_level + 11 <= skill_9_max_level)
                {

                    game_manager_script.game_manager_script_singleton.number_string_change(skill_9_up_cost_final_10);
                    skill_9_upgrade_cost_text_10.text = game_manager_script.number_string + "";
                    skill_9_upgrade_10_btn_obj.SetActive(true);
                }
                else {
                    skill_9_upgrade_10_btn_obj.SetActive(false);
                }
            }
        }
        if (num == 10)
        {
            if (skill_10_up_10_btn_chk_int >= 5)
            {
                skill_10_up_cost_final_10 = skill_10_up_cost + (skill_10_up_cost * game_manager_script.skill_10_level * game_manager_script.skill_10_level * (1 + (long)(game_manager_script.skill_10_level * 0.03f)));
                for (int i = 1; i < 10; i++)
                {
                    skill_10_up_cost_final_10 = skill_10_up_cost_final_10 + (skill_10_up_cost + ((skill_10_up_cost * (game_manager_script.skill_10_level + i) * (game_manager_script.skill_10_level + i)) * (1 + (long)((game_manager_script.skill_10_level + i) * 0.03f))));
                }
                if (game_manager_script.gold_total >= skill_10_up_cost_final_10 && game_manager_script.skill_10_level + 11 <= skill_10_max_level)
                {

                    game_manager_script.game_manager_script_singleton.number_string_change(skill_10_up_cost_final_10);
                    skill_10_upgrade_cost_text_10.text = game_manager_script.number_string + "";
                    skill_10_upgrade_10_btn_obj.SetActive(true);
                }
                else {
                    skill_10_upgrade_10_btn_obj.SetActive(false);
                }
            }
        }
    }

    // =======================================================================================

    void skill_100_btn_show(int num)
    {

        // Same pattern as skill_10_btn_show over a hundred steps. It is gated by the ten-level
        // counter reaching five, prices the levels from L to L+99, and shows the hundred-level
        // button only when gold covers the total and L + 101 is within the cap.
        if (num == 1)
        {
            if (skill_1_up_100_btn_chk_int >= 5)
            {
                // Each step is base + base * k * k * (1 + (long)(k * rate)) for k from L to L+99,
                // the same price skill_upgrade_click charges per level, so the cached total equals
                // a hundred single upgrades.
                skill_1_up_cost_final_100 = skill_1_up_cost + (skill_1_up_cost * game_manager_script.skill_1_level * game_manager_script.skill_1_level * (1 + (long)(game_manager_script.skill_1_level * 0.01f)));
                for (int i = 1; i < 100; i++)
                {
                    skill_1_up_cost_final_100 = skill_1_up_cost_final_100 + (skill_1_up_cost + ((skill_1_up_cost * (game_manager_script.skill_1_level + i) * (game_manager_script.skill_1_level + i)) * (1 + (long)((game_manager_script.skill_1_level + i) * 0.01f))));
                }
                // With skill 3's cap of 700, the button can show up to level 599; with skill 5's
                // cap of 500, up to level 399.
                if (game_manager_script.gold_total >= skill_1_up_cost_final_100 && game_manager_script.skill_1_level + 101 <= skill_1_max_level)
                {
                    game_manager_script.game_manager_script_singleton.number_string_change(skill_1_up_cost_final_100);
                    skill_1_upgrade_cost_text_100.text = game_manager_script.number_string + "";
                    skill_1_upgrade_100_btn_obj.SetActive(true);
                }
                else {
                    skill_1_upgrade_100_btn_obj.SetActive(false);
                }
            }
        }
        if (num == 2)
        {
            if (skill_2_up_100_btn_chk_int >= 5)
            {
                skill_2_up_cost_final_100 = skill_2_up_cost + (skill_2_up_cost * game_manager_script.skill_2_level * game_manager_script.skill_2_level * (1 + (long)(game_manager_script.skill_2_level * 0.01f)));
                for (int i = 1; i < 100; i++)
                {
                    skill_2_up_cost_final_100 = skill_2_up_cost_final_100 + (skill_2_up_cost + ((skill_2_up_cost * (game_manager_script.skill_2_level + i) * (game_manager_script.skill_2_level + i)) * (1 + (long)((game_manager_script.skill_2_level + i) * 0.01f))));
                }
                if (game_manager_script.gold_total >= skill_2_up_cost_final_100 && game_manager_script.skill_2_level + 101 <= skill_2_max_level)
                {

                    game_manager_script.game_manager_script_singleton.number_string_change(skill_2_up_cost_final_100);
                    skill_2_upgrade_cost_text_100.text = game_manager_script.number_string + "";
                    skill_2_upgrade_100_btn_obj.SetActive(true);
                }
                else {
                    skill_2_upgrade_100_btn_obj.SetActive(false);
                }
            }
        }
        if (num == 3)
        {
            if (skill_3_up_100_btn_chk_int >= 5)
            {
                // The 0.03 rate makes these totals large quickly: at level 34 a single skill 3
                // step already costs 15000 + 15000 * 1156 * 2 = 34695000.
                skill_3_up_cost_final_100 = skill_3_up_cost + (skill_3_up_cost * game_manager_script.skill_3_level * game_manager_script.skill_3_level * (1 + (long)(game_manager_script.skill_3_level * 0.03f)));
                for (int i = 1; i < 100; i++)
                {
                    skill_3_up_cost_final_100 = skill_3_up_cost_final_100 + (skill_3_up_cost + ((skill_3_up_cost * (game_manager_script.skill_3_level + i) * (game_manager_script.skill_3_level + i)) * (1 + (long)((game_manager_script.skill_3_level + i) * 0.03f))));
                }
                if (game_manager_script.gold_total >= skill_3_up_cost_final_100 && game_manager_script.skill_3_level + 101 <= skill_3_max_level)
                {

                    game_manager_script.game_manager_script_singleton.number_string_change(skill_3_up_cost_final_100);
                    skill_3_upgrade_cost_text_100.text = game_manager_script.number_string + "";
                    skill_3_upgrade_100_btn_obj.SetActive(true);
                }
                else {
                    skill_3_upgrade_100_btn_obj.SetActive(false);
                }
            }
        }
        if (num == 4)
        {
            if (skill_4_up_100_btn_chk_int >= 5)
            {
                skill_4_up_cost_final_100 = skill_4_up_cost + (skill_4_up_cost * game_manager_script.skill_4_level * game_manager_script.skill_4_level * (1 + (long)(game_manager_script.skill_4_level * 0.03f)));
                for (int i = 1; i < 100; i++)
                {
                    skill_4_up_cost_final_100 = skill_4_up_cost_final_100 + (skill_4_up_cost + ((skill_4_up_cost * (game_manager_script.skill_4_level + i) * (game_manager_script.skill_4_level + i)) * (1 + (long)((game_manager_script.skill_4_level + i) * 0.03f))));
                }
                if (game_manager_script.gold_total >= skill_4_up_cost_final_100 && game_manager_script.skill_4_level + 101 <= skill_4_max_level)
                {

                    game_manager_script.game_manager_script_singleton.number_string_change(skill_4_up_cost_final_100);
                    skill_4_upgrade_cost_text_100.text = game_manager_script.number_string + "";
                    skill_4_upgrade_100_btn_obj.SetActive(true);
                }
                else {
                    skill_4_upgrade_100_btn_obj.SetActive(false);
                }
            }
        }
        if (num == 5)
        {
            if (skill_5_up_100_btn_chk_int >= 5)
            {
                skill_5_up_cost_final_100 = skill_5_up_cost + (skill_5_up_cost * game_manager_script.skill_5_level * game_manager_script.skill_5_level * (1 + (long)(game_manager_script.skill_5_level * 0.03f)));
                for (int i = 1; i < 100; i++)
                {
                    skill_5_up_cost_final_100 = skill_5_up_cost_final_100 + (skill_5_up_cost + ((skill_5_up_cost * (game_manager_script.skill_5_level + i) * (game_manager_script.skill_5_level + i)) * (1 + (long)((game_manager_script.skill_5_level + i) * 0.03f))));
                }
                if (game_manager_script.gold_total >= skill_5_up_cost_final_100 && game_manager_script.skill_5_level + 101 <= skill_5_max_level)
                {

                    game_manager_script.game_manager_script_singleton.number_string_change(skill_5_up_cost_final_100);
                    skill_5_upgrade_cost_text_100.text = game_manager_script.number_string + "";
                    skill_5_upgrade_100_btn_obj.SetActive(true);
                }
                else {
                    skill_5_upgrade_100_btn_obj.SetActive(false);
                }
            }
        }
        if (num == 6)
        {
            if (skill_6_up_100_btn_chk_int >= 5)
            {
                skill_6_up_cost_final_100 = skill_6_up_cost + (skill_6_up_cost * game_manager_script.skill_6_level * game_manager_script.skill_6_level * (1 + (long)(game_manager_script.skill_6_level * 0.03f)));
                for (int i = 1; i < 100; i++)
                {
                    skill_6_up_cost_final_100 = skill_6_up_cost_final_100 + (skill_6_up_cost + ((skill_6_up_cost * (game_manager_script.skill_6_level + i) * (game_manager_script.skill_6_level + i)) * (1 + (long)((game_manager_script.skill_6_level + i) * 0.03f))));
                }
                if (game_manager_script.gold_total >= skill_6_up_cost_final_100 && game_manager_script.skill_6_level + 101 <= skill_6_max_level)
                {

                    game_manager_script.game_manager_script_singleton.number_string_change(skill_6_up_cost_final_100);
                    skill_6_upgrade_cost_text_100.text = game_manager_script.number_string + "";
                    skill_6_upgrade_100_btn_obj.SetActive(true);
                }
                else {
                    skill_6_upgrade_100_btn_obj.SetActive(false);
                }
            }
        }
        if (num == 7)
        {
            if (skill_7_up_100_btn_chk_int >= 5)
            {
                skill_7_up_cost_final_100 = skill_7_up_cost + (skill_7_up_cost * game_manager_script.skill_7_level * game_manager_script.skill_7_level * (1 + (long)(game_manager_script.skill_7_level * 0.01f)));
                for (int i = 1; i < 100; i++)
                {
                    skill_7_up_cost_final_100 = skill_7_up_cost_final_100 + (skill_7_up_cost + ((skill_7_up_cost * (game_manager_script.skill_7_level + i) * (game_manager_script.skill_7_level + i)) * (1 + (long)((game_manager_script.skill_7_level + i) * 0.01f))));
                }
                if (game_manager_script.gold_total >= skill_7_up_cost_final_100 && game_manager_script.skill_7_level + 101 <= skill_7_max_level)
                {

                    game_manager_script.game_manager_script_singleton.number_string_change(skill_7_up_cost_final_100);
                    skill_7_upgrade_cost_text_100.text = game_manager_script.number_string + "";
                    skill_7_upgrade_100_btn_obj.SetActive(true);
                }
                else {
                    skill_7_upgrade_100_btn_obj.SetActive(false);
                }
            }
        }
        if (num == 8)
        {
            if (skill_8_up_100_btn_chk_int >= 5)
            {
                skill_8_up_cost_final_100 = skill_8_up_cost + (skill_8_up_cost * game_manager_script.skill_8_level * game_manager_script.skill_8_level * (1 + (long)(game_manager_script.skill_8_level * 0.01f)));
                for (int i = 1; i < 100; i++)
                {
                    skill_8_up_cost_final_100 = skill_8_up_cost_final_100 + (skill_8_up_cost + ((skill_8_up_cost * (game_manager_script.skill_8_level + i) * (game_manager_script.skill_8_level + i)) * (1 + (long)((game_manager_script.skill_8_level + i) * 0.01f))));
                }
                if (game_manager_script.gold_total >= skill_8_up_cost_final_100 && game_manager_script.skill_8_level + 101 <= skill_8_max_level)
                {

                    game_manager_script.game_manager_script_singleton.number_string_change(skill_8_up_cost_final_100);
                    skill_8_upgrade_cost_text_100.text = game_manager_script.number_string + "";
                    skill_8_upgrade_100_btn_obj.SetActive(true);
                }
                else {
                    skill_8_upgrade_100_btn_obj.SetActive(false);
                }
            }
        }
        if (num == 9)
        {
            if (skill_9_up_100_btn_chk_int >= 5)
            {
                skill_9_up_cost_final_100 = skill_9_up_cost + (skill_9_up_cost * game_manager_script.skill_9_level * game_manager_script.skill_9_level * (1 + (long)(game_manager_script.skill_9_level * 0.03f)));
                for (int i = 1; i < 100; i++)
                {
                    skill_9_up_cost_final_100 = skill_9_up_cost_final_100 + (skill_9_up_cost + ((skill_9_up_cost * (game_manager_script.skill_9_level + i) * (game_manager_script.skill_9_level + i)) * (1 + (long)((game_manager_script.skill_9_level + i) * 0.03f))));
                }
                if (game_manager_script.gold_total >= skill_9_up_cost_final_100 && game_manager_script.skill_9_level + 101 <= skill_9_max_level)
                {

                    game_manager_script.game_manager_script_singleton.number_string_change(skill_9_up_cost_final_100);
                    skill_9_upgrade_cost_text_100.text = game_manager_script.number_string + "";
                    skill_9_upgrade_100_btn_obj.SetActive(true);
                }
                else {
                    skill_9_upgrade_100_btn_obj.SetActive(false);
                }
            }
        }
        if (num == 10)
        {
            if (skill_10_up_100_btn_chk_int >= 5)
            {
                // Skill 10 shares skill 9's base of 35000 and rate of 0.03, so at equal levels
                // their batch totals are equal.
                skill_10_up_cost_final_100 = skill_10_up_cost + (skill_10_up_cost * game_manager_script.skill_10_level * game_manager_script.skill_10_level * (1 + (long)(game_manager_script.skill_10_level * 0.03f)));
                for (int i = 1; i < 100; i++)
                {
                    skill_10_up_cost_final_100 = skill_10_up_cost_final_100 + (skill_10_up_cost + ((skill_10_up_cost * (game_manager_script.skill_10_level + i) * (game_manager_script.skill_10_level + i)) * (1 + (long)((game_manager_script.skill_10_level + i) * 0.03f))));
                }
                if (game_manager_script.gold_total >= skill_10_up_cost_final_100 && game_manager_script.skill_10_level + 101 <= skill_10_max_level)
                {

                    game_manager_script.game_manager_script_singleton.number_string_change(skill_10_up_cost_final_100);
                    skill_10_upgrade_cost_text_100.text = game_manager_script.number_string + "";
                    skill_10_upgrade_100_btn_obj.SetActive(true);
                }
                else {
                    skill_10_upgrade_100_btn_obj.SetActive(false);
                }
            }
        }
    }





    /// <summary>
    /// Resets the skill screen and recomputes everything from the current levels. It zeroes both
    /// batch counters, hides the batch buttons, assigns purchase and base prices, and shows the
    /// single-upgrade buttons. It then runs skill_damage_set, opens the main tab and colours the
    /// prices. Base prices must be assigned before skill_damage_set multiplies them, and
    /// skill_damage_set must run before skill_up_cost_hide_chk reads its cached prices.
    /// </summary>
    public void skill_pop_first_set()
    {

        // After every call, five single upgrades are needed again before the ten-level button
        // returns, and five ten-level upgrades before the hundred-level button returns.
        skill_1_up_10_btn_chk_int = 0;
        skill_2_up_10_btn_chk_int = 0;
        skill_3_up_10_btn_chk_int = 0;
        skill_4_up_10_btn_chk_int = 0;
        skill_5_up_10_btn_chk_int = 0;
        skill_6_up_10_btn_chk_int = 0;
        skill_7_up_10_btn_chk_int = 0;
        skill_8_up_10_btn_chk_int = 0;
        skill_9_up_10_btn_chk_int = 0;
        skill_10_up_10_btn_chk_int = 0;

        skill_1_up_100_btn_chk_int = 0;
        skill_2_up_100_btn_chk_int = 0;
        skill_3_up_100_btn_chk_int = 0;
        skill_4_up_100_btn_chk_int = 0;
        skill_5_up_100_btn_chk_int = 0;
        skill_6_up_100_btn_chk_int = 0;
        skill_7_up_100_btn_chk_int = 0;
        skill_8_up_100_btn_chk_int = 0;
        skill_9_up_100_btn_chk_int = 0;
        skill_10_up_100_btn_chk_int = 0;



        skill_1_upgrade_10_btn_obj.SetActive(false);
        skill_2_upgrade_10_btn_obj.SetActive(false);
        skill_3_upgrade_10_btn_obj.SetActive(false);
        skill_4_upgrade_10_btn_obj.SetActive(false);
        skill_5_upgrade_10_btn_obj.SetActive(false);
        skill_6_upgrade_10_btn_obj.SetActive(false);
        skill_7_upgrade_10_btn_obj.SetActive(false);
        skill_8_upgrade_10_btn_obj.SetActive(false);
        skill_9_upgrade_10_btn_obj.SetActive(false);
        skill_10_upgrade_10_btn_obj.SetActive(false);
        skill_1_upgrade_100_btn_obj.SetActive(false);
        skill_2_upgrade_100_btn_obj.SetActive(false);
        skill_3_upgrade_100_btn_obj.SetActive(false);
        skill_4_upgrade_100_btn_obj.SetActive(false);
        skill_5_upgrade_100_btn_obj.SetActive(false);
        skill_6_upgrade_100_btn_obj.SetActive(false);
        skill_7_upgrade_100_btn_obj.SetActive(false);
        skill_8_upgrade_100_btn_obj.SetActive(false);
        skill_9_upgrade_100_btn_obj.SetActive(false);
        skill_10_upgrade_100_btn_obj.SetActive(false);




        // Only the fields are set here; the buy texts are written from them in Start, not in this
        // method.
        skill_1_cost = 500;
        skill_2_cost = 3000;
        skill_3_cost = 70000;
        skill_4_cost = 40000;
        skill_5_cost = 80000;
        skill_6_cost = 70000;
        skill_7_cost = 10000;
        skill_8_cost = 8000;
        skill_9_cost = 90000;
        skill_10_cost = 90000;

        // Every price formula multiplies these bases, so changing one changes that skill's single,
        // ten-level and hundred-level prices together.
        skill_1_up_cost = 100;
        skill_2_up_cost = 500;
        skill_3_up_cost = 15000;
        skill_4_up_cost = 4000;
        skill_5_up_cost = 25000;
        skill_6_up_cost = 15000;
        skill_7_up_cost = 1500;
        skill_8_up_cost = 1200;
        skill_9_up_cost = 35000;
        skill_10_up_cost = 35000;



        skill_slot_1_upgrade_btn.SetActive(true);
        skill_slot_2_upgrade_btn.SetActive(true);
        skill_slot_3_upgrade_btn.SetActive(true);
        skill_slot_4_upgrade_btn.SetActive(true);
        skill_slot_5_upgrade_btn.SetActive(true);
        skill_slot_6_upgrade_btn.SetActive(true);
        skill_slot_7_upgrade_btn.SetActive(true);
        skill_slot_8_upgrade_btn.SetActive(true);
        skill_slot_9_upgrade_btn.SetActive(true);
        skill_slot_10_upgrade_btn.SetActive(true);


        skill_1_plus_icon_Image.color = new Color(1, 1, 1, 1);
        skill_2_plus_icon_Image.color = new Color(1, 1, 1, 1);
        skill_3_plus_icon_Image.color = new Color(1, 1, 1, 1);
        skill_4_plus_icon_Image.color = new Color(1, 1, 1, 1);
        skill_5_plus_icon_Image.color = new Color(1, 1, 1, 1);

        // Runs after the bases are assigned, because the single prices it caches are built from
        // them.
        skill_damage_set();
        // Opens the main tab, which also ends any slot selection, refreshes the buy buttons and
        // lays out the main loadout's icons.
        skill_set_type(1);
        // Last, because it compares gold with the prices skill_damage_set has just cached.
        skill_up_cost_hide_chk();

    }//public void skill_pop_first_set () {




    /// <summary>
    /// Handles a click on loadout slot num (1 to 5). Clicking the slot that is already selected
    /// deselects it, unless the map loadout is "00000". Clicking any other slot makes it the
    /// selection, hides every single-upgrade button and turns that slot's plus icon orange.
    /// skill_slot_plus_click then writes the next chosen skill into the selected slot.
    /// </summary>
    public void skill_plus_btn_click(int num)
    {

        // Dismisses the guide arrow and its dark backdrop from skill_arrow_start, whichever branch
        // follows.
        skill_arrow.transform.localPosition = new Vector3(-215, -1000, 0);
        black_bg_arrow.SetActive(false);

        if (select_plus_icon_num_chk == num)
        {

            // When the map loadout is "00000", a repeated click leaves the slot selected and the
            // upgrade buttons hidden.
            if (game_manager_script.skill_set_map != "00000")
            {
                skill_plus_btn_reset();
            }

        }
        else {
            // Stored first so skill_slot_plus_click can use it as the target slot; a num outside 1
            // to 5 is still stored.
            select_plus_icon_num_chk = num;

            // The upgrade buttons stay hidden until skill_plus_btn_reset runs, which
            // skill_slot_plus_click, skill_set_type and a repeated click all call.
            skill_slot_1_upgrade_btn.SetActive(false);
            skill_slot_2_upgrade_btn.SetActive(false);
            skill_slot_3_upgrade_btn.SetActive(false);
            skill_slot_4_upgrade_btn.SetActive(false);
            skill_slot_5_upgrade_btn.SetActive(false);
            skill_slot_6_upgrade_btn.SetActive(false);
            skill_slot_7_upgrade_btn.SetActive(false);
            skill_slot_8_upgrade_btn.SetActive(false);
            skill_slot_9_upgrade_btn.SetActive(false);
            skill_slot_10_upgrade_btn.SetActive(false);


            // Every icon is whitened first, so only the new selection ends up orange; a num
            // outside 1 to 5 leaves all of them white.
            skill_1_plus_icon_Image.color = new Color(1, 1, 1, 1);
            skill_2_plus_icon_Image.color = new Color(1, 1, 1, 1);
            skill_3_plus_icon_Image.color = new Color(1, 1, 1, 1);
            skill_4_plus_icon_Image.color = new Color(1, 1, 1, 1);
            skill_5_plus_icon_Image.color = new Color(1, 1, 1, 1);


            if (num == 1)
            {
                skill_1_plus_icon_Image.color = new Color(1, 0.5f, 0, 1);
            }
            if (num == 2)
            {
                skill_2_plus_icon_Image.color = new Color(1, 0.5f, 0, 1);
            }
            if (num == 3)
            {
                skill_3_plus_icon_Image.color = new Color(1, 0.5f, 0, 1);
            }
            if (num == 4)
            {
                skill_4_plus_icon_Image.color = new Color(1, 0.5f, 0, 1);
            }
            if (num == 5)
            {
                skill_5_plus_icon_Image.color = new Color(1, 0.5f, 0, 1);
            }

        }

    }//public void skill_plus_btn_click (int num) {






    public void skill_set_info_obj_close()
    {

        skill_set_info_obj.SetActive(false);

    }// public void skill_set_info_obj_close () {





    /// <summary>
    /// Ends slot selection: it clears the selected slot, shows the upgrade buttons and whitens
    /// every plus icon. skill_slot_plus_click must not run until a slot is selected again, because
    /// it would pass index -1 to Remove and Insert.
    /// </summary>
    void skill_plus_btn_reset()
    {
        select_plus_icon_num_chk = 0;

        skill_slot_1_upgrade_btn.SetActive(true);
        skill_slot_2_upgrade_btn.SetActive(true);
        skill_slot_3_upgrade_btn.SetActive(true);
        skill_slot_4_upgrade_btn.SetActive(true);
        skill_slot_5_upgrade_btn.SetActive(true);
        skill_slot_6_upgrade_btn.SetActive(true);
        skill_slot_7_upgrade_btn.SetActive(true);
        skill_slot_8_upgrade_btn.SetActive(true);
        skill_slot_9_upgrade_btn.SetActive(true);
        skill_slot_10_upgrade_btn.SetActive(true);

        skill_1_plus_icon_Image.color = new Color(1, 1, 1, 1);
        skill_2_plus_icon_Image.color = new Color(1, 1, 1, 1);
        skill_3_plus_icon_Image.color = new Color(1, 1, 1, 1);
        skill_4_plus_icon_Image.color = new Color(1, 1, 1, 1);
        skill_5_plus_icon_Image.color = new Color(1, 1, 1, 1);

    }// void skill_plus_btn_reset () {

    // =======================================================================================

    public void skill_slot_plus_click(int num)
    {

        // Places skill num into the selected slot of the current loadout, copies that loadout into
        // all three, saves them and re-places the icons. select_plus_icon_num_chk must be 1 to 5
        // here, because its value minus one is the string index.
        sound_script.sound_singleton.upgrade_sound_play();

        if (now_set_skill_string == "main")
        {


            if (num == 1)
            {
                // Three steps keep each skill in at most one slot: Replace clears the skill from
                // wherever it sat, Remove drops the selected slot's character, and Insert puts the
                // skill there. Example: "12000" with slot 3 selected and num 1 becomes "02000",
                // then "0200", then "02100".
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Replace("1", "0");
                // Whatever skill the selected slot held leaves the string at this step.
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Insert(select_plus_icon_num_chk - 1, "1");
            }
            if (num == 2)
            {
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Replace("2", "0");
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Insert(select_plus_icon_num_chk - 1, "2");
            }
            if (num == 3)
            {
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Replace("3", "0");
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Insert(select_plus_icon_num_chk - 1, "3");
            }
            if (num == 4)
            {
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Replace("4", "0");
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Insert(select_plus_icon_num_chk - 1, "4");
            }
            if (num == 5)
            {
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Replace("5", "0");
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Insert(select_plus_icon_num_chk - 1, "5");
            }
            if (num == 6)
            {
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Replace("6", "0");
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Insert(select_plus_icon_num_chk - 1, "6");
            }
            if (num == 7)
            {
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Replace("7", "0");
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Insert(select_plus_icon_num_chk - 1, "7");
            }
            if (num == 8)
            {
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Replace("8", "0");
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Insert(select_plus_icon_num_chk - 1, "8");
            }
            if (num == 9)
            {
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Replace("9", "0");
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Insert(select_plus_icon_num_chk - 1, "9");
            }
            if (num == 10)
            {
                // Skill 10 is stored as "a", so every skill is a single character and a Replace of
                // one digit never touches another skill's entry.
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Replace("a", "0");
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Insert(select_plus_icon_num_chk - 1, "a");
            }






            // Every loadout is overwritten with the edited one, so after an edit the main, map and
            // pvp strings are identical.
            game_manager_script.skill_set_main = game_manager_script.skill_set_main;
            game_manager_script.skill_set_map = game_manager_script.skill_set_main;
            game_manager_script.skill_set_pvp = game_manager_script.skill_set_main;

            // Each string is saved under its own key and followed by its refresh. All three
            // refreshes move the same icon objects from the same string, so the final positions
            // follow the edited loadout.
            PlayerPrefs.SetString("SKILL_SET_MAIN", game_manager_script.skill_set_main);
            skill_stage_set();

            PlayerPrefs.SetString("SKILL_SET_MAP", game_manager_script.skill_set_main);
            skill_map_set();

            PlayerPrefs.SetString("SKILL_SET_PVP", game_manager_script.skill_set_main);
            skill_pvp_set();
        }




        if (now_set_skill_string == "map")
        {


            if (num == 1)
            {
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Replace("1", "0");
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Insert(select_plus_icon_num_chk - 1, "1");
            }
            if (num == 2)
            {
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Replace("2", "0");
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Insert(select_plus_icon_num_chk - 1, "2");
            }
            if (num == 3)
            {
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Replace("3", "0");
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Insert(select_plus_icon_num_chk - 1, "3");
            }
            if (num == 4)
            {
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Replace("4", "0");
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Insert(select_plus_icon_num_chk - 1, "4");
            }
            if (num == 5)
            {
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Replace("5", "0");
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Insert(select_plus_icon_num_chk - 1, "5");
            }
            if (num == 6)
            {
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Replace("6", "0");
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Insert(select_plus_icon_num_chk - 1, "6");
            }
            if (num == 7)
            {
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Replace("7", "0");
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Insert(select_plus_icon_num_chk - 1, "7");
            }
            if (num == 8)
            {
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Replace("8", "0");
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Insert(select_plus_icon_num_chk - 1, "8");
            }
            if (num == 9)
            {
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Replace("9", "0");
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Insert(select_plus_icon_num_chk - 1, "9");
            }
            if (num == 10)
            {
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Replace("a", "0");
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Insert(select_plus_icon_num_chk - 1, "a");
            }







            // Here the map string is the source, and main and pvp become copies of it.
            game_manager_script.skill_set_main = game_manager_script.skill_set_map;
            game_manager_script.skill_set_map = game_manager_script.skill_set_map;
            game_manager_script.skill_set_pvp = game_manager_script.skill_set_map;

            PlayerPrefs.SetString("SKILL_SET_MAIN", game_manager_script.skill_set_map);
            skill_stage_set();

            PlayerPrefs.SetString("SKILL_SET_MAP", game_manager_script.skill_set_map);
            skill_map_set();

            PlayerPrefs.SetString("SKILL_SET_PVP", game_manager_script.skill_set_map);
            skill_pvp_set();
        }




        if (now_set_skill_string == "pvp")
        {


            if (num == 1)
            {
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Replace("1", "0");
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Insert(select_plus_icon_num_chk - 1, "1");
            }
            if (num == 2)
            {
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Replace("2", "0");
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Insert(select_plus_icon_num_chk - 1, "2");
            }
            if (num == 3)
            {
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Replace("3", "0");
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Insert(select_plus_icon_num_chk - 1, "3");
            }
            if (num == 4)
            {
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Replace("4", "0");
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Insert(select_plus_icon_num_chk - 1, "4");
            }
            if (num == 5)
            {
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Replace("5", "0");
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Insert(select_plus_icon_num_chk - 1, "5");
            }
            if (num == 6)
            {
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Replace("6", "0");
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Insert(select_plus_icon_num_chk - 1, "6");
            }
            if (num == 7)
            {
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Replace("7", "0");
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Insert(select_plus_icon_num_chk - 1, "7");
            }
            if (num == 8)
            {
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Replace("8", "0");
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Insert(select_plus_icon_num_chk - 1, "8");
            }
            if (num == 9)
            {
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Replace("9", "0");
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Insert(select_plus_icon_num_chk - 1, "9");
            }
            if (num == 10)
            {
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Replace("a", "0");
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Remove(select_plus_icon_num_chk - 1, 1);
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Insert(select_plus_icon_num_chk - 1, "a");
            }







            // Here the pvp string is the source, and main and map become copies of it.
            game_manager_script.skill_set_main = game_manager_script.skill_set_pvp;
            game_manager_script.skill_set_map = game_manager_script.skill_set_pvp;
            game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp;

            PlayerPrefs.SetString("SKILL_SET_MAIN", game_manager_script.skill_set_pvp);
            skill_stage_set();

            PlayerPrefs.SetString("SKILL_SET_MAP", game_manager_script.skill_set_pvp);
            skill_map_set();

            PlayerPrefs.SetString("SKILL_SET_PVP", game_manager_script.skill_set_pvp);
            skill_pvp_set();
        }













        // Ends placing mode on every call, edited or not, which shows the upgrade buttons again
        // and clears the selected slot.
        skill_plus_btn_reset();



        // These three checks open the info panel when exactly one of the three loadouts is not
        // "00000".
        if (game_manager_script.skill_set_main != "00000" && game_manager_script.skill_set_map == "00000" && game_manager_script.skill_set_pvp == "00000")
        {
            skill_set_info_obj.SetActive(true);
        }


        if (game_manager_script.skill_set_main == "00000" && game_manager_script.skill_set_map != "00000" && game_manager_script.skill_set_pvp == "00000")
        {
            skill_set_info_obj.SetActive(true);
        }


        if (game_manager_script.skill_set_main == "00000" && game_manager_script.skill_set_map == "00000" && game_manager_script.skill_set_pvp != "00000")
        {
            skill_set_info_obj.SetActive(true);
        }



    }//public void skill_slot_plus_click (int num) {
















    /// <summary>
    /// Buys skill num when gold covers its price: flashes its row, sets its level to 1, appends its
    /// character to the purchase string, takes the gold and hides its buy button. The rest runs on
    /// every call, bought or not: it dismisses the arrow, restarts it when needed, saves the
    /// purchase string, and recomputes stats, texts and price colours.
    /// </summary>
    public void buy_skill(int num)
    {

        if (num == 1 && game_manager_script.gold_total >= skill_1_cost)
        {
            StartCoroutine(bg_white_on(1));


            game_manager_script.skill_1_level = 1;
            // skill_buy_string is a string, so += 1 appends the character "1". Each skill appends
            // its loadout character, matching the Contains checks in skill_buy_btn_set.
            game_manager_script.skill_buy_string += 1;
            // Gold is taken after the level and purchase string change; game_gold_set then
            // refreshes the gold display.
            game_manager_script.gold_total -= skill_1_cost;

            skill_1_buy_btn.SetActive(false);
            game_manager_script.game_manager_script_singleton.game_gold_set();
        }
        if (num == 2 && game_manager_script.gold_total >= skill_2_cost)
        {
            StartCoroutine(bg_white_on(2));

            game_manager_script.skill_2_level = 1;
            game_manager_script.skill_buy_string += 2;
            game_manager_script.gold_total -= skill_2_cost;

            skill_2_buy_btn.SetActive(false);
            game_manager_script.game_manager_script_singleton.game_gold_set();
        }
        if (num == 3 && game_manager_script.gold_total >= skill_3_cost)
        {
            StartCoroutine(bg_white_on(3));

            game_manager_script.skill_3_level = 1;
            game_manager_script.skill_buy_string += 3;
            game_manager_script.gold_total -= skill_3_cost;

            skill_3_buy_btn.SetActive(false);
            game_manager_script.game_manager_script_singleton.game_gold_set();
        }
        if (num == 4 && game_manager_script.gold_total >= skill_4_cost)
        {
            StartCoroutine(bg_white_on(4));

            game_manager_script.skill_4_level = 1;
            game_manager_script.skill_buy_string += 4;
            game_manager_script.gold_total -= skill_4_cost;

            skill_4_buy_btn.SetActive(false);
            game_manager_script.game_manager_script_singleton.game_gold_set();
        }
        if (num == 5 && game_manager_script.gold_total >= skill_5_cost)
        {
            StartCoroutine(bg_white_on(5));

            game_manager_script.skill_5_level = 1;
            game_manager_script.skill_buy_string += 5;
            game_manager_script.gold_total -= skill_5_cost;

            skill_5_buy_btn.SetActive(false);
            game_manager_script.game_manager_script_singleton.game_gold_set();
        }
        if (num == 6 && game_manager_script.gold_total >= skill_6_cost)
        {
            StartCoroutine(bg_white_on(6));

            game_manager_script.skill_6_level = 1;
            game_manager_script.skill_buy_string += 6;
            game_manager_script.gold_total -= skill_6_cost;

            skill_6_buy_btn.SetActive(false);
            game_manager_script.game_manager_script_singleton.game_gold_set();
        }
        if (num == 7 && game_manager_script.gold_total >= skill_7_cost)
        {
            StartCoroutine(bg_white_on(7));

            game_manager_script.skill_7_level = 1;
            game_manager_script.skill_buy_string += 7;
            game_manager_script.gold_total -= skill_7_cost;

            skill_7_buy_btn.SetActive(false);
            game_manager_script.game_manager_script_singleton.game_gold_set();
        }
        if (num == 8 && game_manager_script.gold_total >= skill_8_cost)
        {
            StartCoroutine(bg_white_on(8));

            game_manager_script.skill_8_level = 1;
            game_manager_script.skill_buy_string += 8;
            game_manager_script.gold_total -= skill_8_cost;

            skill_8_buy_btn.SetActive(false);
            game_manager_script.game_manager_script_singleton.game_gold_set();
        }
        if (num == 9 && game_manager_script.gold_total >= skill_9_cost)
        {
            StartCoroutine(bg_white_on(9));

            game_manager_script.skill_9_level = 1;
            game_manager_script.skill_buy_string += 9;
            game_manager_script.gold_total -= skill_9_cost;

            skill_9_buy_btn.SetActive(false);
            game_manager_script.game_manager_script_singleton.game_gold_set();
        }
        if (num == 10 && game_manager_script.gold_total >= skill_10_cost)
        {
            StartCoroutine(bg_white_on(10));

            game_manager_script.skill_10_level = 1;
            // Skill 10 appends "a", keeping one character per skill in the purchase string.
            game_manager_script.skill_buy_string += "a";
            game_manager_script.gold_total -= skill_10_cost;

            skill_10_buy_btn.SetActive(false);
            game_manager_script.game_manager_script_singleton.game_gold_set();
        }





        // The arrow and backdrop are dismissed on every call, so a purchase first clears any
        // running hint.
        skill_arrow.transform.localPosition = new Vector3(-215, -1000, 0);
        black_bg_arrow.SetActive(false);

        // The arrow restarts only while something is owned and all three loadouts are still
        // "00000". Once any loadout holds a skill, the hint is not shown again from here.
        if (game_manager_script.skill_buy_string != string.Empty && game_manager_script.skill_set_main == "00000" && game_manager_script.skill_set_map == "00000" && game_manager_script.skill_set_pvp == "00000")
        {
            StartCoroutine(skill_arrow_start());
        }


        // Saved on every call; after a failed purchase the saved string is unchanged.
        PlayerPrefs.SetString("SKILL_BUY_STRING", game_manager_script.skill_buy_string);
        // A bought skill is at level 1: its effect, price and info follow, as after any level change.
        skill_damage_set();
        text_script.text_script_singlton.skill_text_set();


        // Recolours the single-upgrade prices against the gold left after the purchase.
        skill_up_cost_hide_chk();


    }//public void buy_skill (int num) {







    /// <summary>
    /// Shows the dark backdrop and slides the guide arrow down one unit per frame from y -350 until
    /// it passes -400. That takes 51 frames and ends at y -401, where the arrow stays until
    /// skill_plus_btn_click or buy_skill moves it to y -1000. Overlapping runs would lower the same
    /// arrow together.
    /// </summary>
    IEnumerator skill_arrow_start()
    {
        black_bg_arrow.SetActive(true);

        // Each run restarts from -350, wherever an earlier run left the arrow.
        skill_arrow.transform.localPosition = new Vector3(-215, -350, 0);
        while (true)
        {

            // Checked before each step, so the loop ends on the first frame that finds the arrow
            // below -400.
            if (skill_arrow.transform.localPosition.y < -400)
            {
                break;
            }

            skill_arrow.transform.localPosition = new Vector3(-215, skill_arrow.transform.localPosition.y - 1, 0);

            // Yielding null waits one frame, so the slide speed follows the frame rate.
            yield return null;
        }

    }





    /// <summary>
    /// Shows each buy button only while its skill's character is missing from the purchase string.
    /// Contains searches the whole string, so the order of characters and any duplicates do not
    /// matter.
    /// </summary>
    void skill_buy_btn_set()
    {
        if (game_manager_script.skill_buy_string.Contains("1"))
        {
            skill_1_buy_btn.SetActive(false);
        }
        else {
            skill_1_buy_btn.SetActive(true);
        }

        if (game_manager_script.skill_buy_string.Contains("2"))
        {
            skill_2_buy_btn.SetActive(false);
        }
        else {
            skill_2_buy_btn.SetActive(true);
        }

        if (game_manager_script.skill_buy_string.Contains("3"))
        {
            skill_3_buy_btn.SetActive(false);
        }
        else {
            skill_3_buy_btn.SetActive(true);
        }

        if (game_manager_script.skill_buy_string.Contains("4"))
        {
            skill_4_buy_btn.SetActive(false);
        }
        else {
            skill_4_buy_btn.SetActive(true);
        }

        if (game_manager_script.skill_buy_string.Contains("5"))
        {
            skill_5_buy_btn.SetActive(false);
        }
        else {
            skill_5_buy_btn.SetActive(true);
        }

        if (game_manager_script.skill_buy_string.Contains("6"))
        {
            skill_6_buy_btn.SetActive(false);
        }
        else {
            skill_6_buy_btn.SetActive(true);
        }

        if (game_manager_script.skill_buy_string.Contains("7"))
        {
            skill_7_buy_btn.SetActive(false);
        }
        else {
            skill_7_buy_btn.SetActive(true);
        }

        if (game_manager_script.skill_buy_string.Contains("8"))
        {
            skill_8_buy_btn.SetActive(false);
        }
        else {
            skill_8_buy_btn.SetActive(true);
        }

        if (game_manager_script.skill_buy_string.Contains("9"))
        {
            skill_9_buy_btn.SetActive(false);
        }
        else {
            skill_9_buy_btn.SetActive(true);
        }

        // Skill 10 is looked up as "a"; a two-character "10" would also satisfy the check for
        // skill 1.
        if (game_manager_script.skill_buy_string.Contains("a"))
        {
            skill_10_buy_btn.SetActive(false);
        }
        else {
            skill_10_buy_btn.SetActive(true);
        }





    }//void skill_buy_btn_set () {






    /// <summary>
    /// Plays the upgrade sound, starts the hit effect on the skill's row and fades the skill's
    /// white background from alpha 0.4 to 0 in seven steps 0.02 apart, about 0.14 in all. Every
    /// purchase and upgrade in this class starts it.
    /// </summary>
    IEnumerator bg_white_on(int num)
    {

        sound_script.sound_singleton.upgrade_sound_play();


        // Chooses the white background of the skill's row. A num outside 1 to 10 leaves the
        // previous choice in place.
        if (num == 1)
        {
            select_skill_bg_white_Image = skill_1_bg_white_Image;
        }
        if (num == 2)
        {
            select_skill_bg_white_Image = skill_2_bg_white_Image;
        }
        if (num == 3)
        {
            select_skill_bg_white_Image = skill_3_bg_white_Image;
        }
        if (num == 4)
        {
            select_skill_bg_white_Image = skill_4_bg_white_Image;
        }
        if (num == 5)
        {
            select_skill_bg_white_Image = skill_5_bg_white_Image;
        }
        if (num == 6)
        {
            select_skill_bg_white_Image = skill_6_bg_white_Image;
        }
        if (num == 7)
        {
            select_skill_bg_white_Image = skill_7_bg_white_Image;
        }
        if (num == 8)
        {
            select_skill_bg_white_Image = skill_8_bg_white_Image;
        }
        if (num == 9)
        {
            select_skill_bg_white_Image = skill_9_bg_white_Image;
        }
        if (num == 10)
        {
            select_skill_bg_white_Image = skill_10_bg_white_Image;
        }

        // Started as a separate coroutine, so the hit animation and the fade below run side by
        // side.
        StartCoroutine(hit_effet_start(num));


        // The drops between steps grow from 0.03 to 0.08, so the fade speeds up before reaching
        // full transparency.
        select_skill_bg_white_Image.color = new Color(1, 1, 1, 0.4f);
        yield return wait_002;
        select_skill_bg_white_Image.color = new Color(1, 1, 1, 0.37f);
        yield return wait_002;
        select_skill_bg_white_Image.color = new Color(1, 1, 1, 0.33f);
        yield return wait_002;
        select_skill_bg_white_Image.color = new Color(1, 1, 1, 0.28f);
        yield return wait_002;
        select_skill_bg_white_Image.color = new Color(1, 1, 1, 0.22f);
        yield return wait_002;
        select_skill_bg_white_Image.color = new Color(1, 1, 1, 0.15f);
        yield return wait_002;
        select_skill_bg_white_Image.color = new Color(1, 1, 1, 0.08f);
        yield return wait_002;
        select_skill_bg_white_Image.color = new Color(1, 1, 1, 0);



    }//IEnumerator bg_white_on () {






    /// <summary>
    /// Selects loadout slot num and, depending on game_manager_script.game_state, first opens the
    /// skill menu on the matching tab. "main" always opens it; "map" only while
    /// invasion_script.invasion_start_bool is false; "pvp" only while pvp_script.pvp_start_bool is
    /// false. The slot is selected even when no tab branch ran, keeping the previous tab and
    /// now_set_skill_string.
    /// </summary>
    public void skill_plus_click(int num)
    {

        if (game_manager_script.game_state == "main")
        {
            game_manager_script.game_manager_script_singleton.menu_click("skill");
            skill_set_type(1);
        }

        if (game_manager_script.game_state == "map" && invasion_script.invasion_start_bool == false)
        {
            game_manager_script.game_manager_script_singleton.menu_click("skill");
            skill_set_type(2);
        }

        if (game_manager_script.game_state == "pvp" && pvp_script.pvp_start_bool == false)
        {
            game_manager_script.game_manager_script_singleton.menu_click("skill");
            skill_set_type(3);
        }


        // Comes after skill_set_type, whose skill_plus_btn_reset would otherwise clear this
        // selection; after the reset no slot is selected, so num always becomes the new selection.
        skill_plus_btn_click(num);

    }//public void skill_plus_click (int num) {





    /// <summary>
    /// Switches the skill screen to tab num: 1 main, 2 map, 3 pvp. It refreshes skill texts, ends
    /// any slot selection, refreshes buy buttons and parks every icon. It then sets the tab
    /// sprites, gold_no_btn, now_set_skill_string and the chosen loadout's icon positions. Any
    /// other num leaves every tab unselected, now_set_skill_string unchanged and all icons parked.
    /// </summary>
    public void skill_set_type(int num)
    {

        text_script.text_script_singlton.skill_text_set();

        skill_plus_btn_reset();
        skill_buy_btn_set();
        // Parking all icons first is needed because the loadout refreshes move only the skills in
        // the string; others would stay where an earlier layout put them.
        skill_icon_hide();

        select_skill_type = num;
        // All three tabs get their unselected sprites before the chosen tab gets its selected one.
        skill_type_stage_btn.sprite = skill_type_btn_sprite_script.sprite_img[3];
        skill_type_invasion_btn.sprite = skill_type_btn_sprite_script.sprite_img[4];
        skill_type_pvp_btn.sprite = skill_type_btn_sprite_script.sprite_img[5];


        if (num == 1)
        {
            gold_no_btn.SetActive(false);
            // now_set_skill_string decides which loadout skill_slot_plus_click and
            // skill_icon_minus_click edit from now on.
            now_set_skill_string = "main";
            skill_type_stage_btn.sprite = skill_type_btn_sprite_script.sprite_img[0];
            skill_stage_set();
        }
        if (num == 2)
        {
            gold_no_btn.SetActive(true);
            now_set_skill_string = "map";
            skill_type_invasion_btn.sprite = skill_type_btn_sprite_script.sprite_img[1];
            skill_map_set();
        }
        if (num == 3)
        {
            gold_no_btn.SetActive(true);
            now_set_skill_string = "pvp";
            skill_type_pvp_btn.sprite = skill_type_btn_sprite_script.sprite_img[2];
            skill_pvp_set();
        }
    }//public void skill_set_type (int num) {





    /// <summary>
    /// Removes skill num from the current loadout: parks its icon at x -1000, turns its character
    /// into "0" wherever it appears, copies the loadout into all three, saves them and re-places
    /// the remaining icons. If the skill is not in the loadout, the string stays the same but is
    /// still copied, saved and refreshed.
    /// </summary>
    public void skill_icon_minus_click(int num)
    {

        // Uses the score-up sound, unlike placing a skill, which plays the upgrade sound.
        sound_script.sound_singleton.score_up_sound_play();

        if (now_set_skill_string == "main")
        {

            if (num == 1)
            {
                // Only x changes, so the icon keeps its row position for when it is placed again.
                skill_icon_1.transform.localPosition = new Vector3(-1000, skill_icon_1.transform.localPosition.y, skill_icon_1.transform.localPosition.z);
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Replace("1", "0");
            }
            if (num == 2)
            {
                skill_icon_2.transform.localPosition = new Vector3(-1000, skill_icon_2.transform.localPosition.y, skill_icon_2.transform.localPosition.z);
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Replace("2", "0");
            }
            if (num == 3)
            {
                skill_icon_3.transform.localPosition = new Vector3(-1000, skill_icon_3.transform.localPosition.y, skill_icon_3.transform.localPosition.z);
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Replace("3", "0");
            }
            if (num == 4)
            {
                skill_icon_4.transform.localPosition = new Vector3(-1000, skill_icon_4.transform.localPosition.y, skill_icon_4.transform.localPosition.z);
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Replace("4", "0");
            }
            if (num == 5)
            {
                skill_icon_5.transform.localPosition = new Vector3(-1000, skill_icon_5.transform.localPosition.y, skill_icon_5.transform.localPosition.z);
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Replace("5", "0");
            }
            if (num == 6)
            {
                skill_icon_6.transform.localPosition = new Vector3(-1000, skill_icon_6.transform.localPosition.y, skill_icon_6.transform.localPosition.z);
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Replace("6", "0");
            }
            if (num == 7)
            {
                skill_icon_7.transform.localPosition = new Vector3(-1000, skill_icon_7.transform.localPosition.y, skill_icon_7.transform.localPosition.z);
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Replace("7", "0");
            }
            if (num == 8)
            {
                skill_icon_8.transform.localPosition = new Vector3(-1000, skill_icon_8.transform.localPosition.y, skill_icon_8.transform.localPosition.z);
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Replace("8", "0");
            }
            if (num == 9)
            {
                skill_icon_9.transform.localPosition = new Vector3(-1000, skill_icon_9.transform.localPosition.y, skill_icon_9.transform.localPosition.z);
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Replace("9", "0");
            }
            if (num == 10)
            {
                skill_icon_10.transform.localPosition = new Vector3(-1000, skill_icon_10.transform.localPosition.y, skill_icon_10.transform.localPosition.z);
                // Skill 10 is removed by its "a" character.
                game_manager_script.skill_set_main = game_manager_script.skill_set_main.Replace("a", "0");
            }





            // Same sync as after placing a skill: the edited loadout overwrites all three, and
            // each is saved and refreshed.
            game_manager_script.skill_set_main = game_manager_script.skill_set_main;
            game_manager_script.skill_set_map = game_manager_script.skill_set_main;
            game_manager_script.skill_set_pvp = game_manager_script.skill_set_main;

            PlayerPrefs.SetString("SKILL_SET_MAIN", game_manager_script.skill_set_main);
            skill_stage_set();

            PlayerPrefs.SetString("SKILL_SET_MAP", game_manager_script.skill_set_main);
            skill_map_set();

            PlayerPrefs.SetString("SKILL_SET_PVP", game_manager_script.skill_set_main);
            skill_pvp_set();
        }//if (now_set_skill_string == "main") {









        if (now_set_skill_string == "map")
        {

            if (num == 1)
            {
                skill_icon_1.transform.localPosition = new Vector3(-1000, skill_icon_1.transform.localPosition.y, skill_icon_1.transform.localPosition.z);
                // The same removal applied to the map loadout, which then overwrites main and pvp.
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Replace("1", "0");
            }
            if (num == 2)
            {
                skill_icon_2.transform.localPosition = new Vector3(-1000, skill_icon_2.transform.localPosition.y, skill_icon_2.transform.localPosition.z);
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Replace("2", "0");
            }
            if (num == 3)
            {
                skill_icon_3.transform.localPosition = new Vector3(-1000, skill_icon_3.transform.localPosition.y, skill_icon_3.transform.localPosition.z);
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Replace("3", "0");
            }
            if (num == 4)
            {
                skill_icon_4.transform.localPosition = new Vector3(-1000, skill_icon_4.transform.localPosition.y, skill_icon_4.transform.localPosition.z);
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Replace("4", "0");
            }
            if (num == 5)
            {
                skill_icon_5.transform.localPosition = new Vector3(-1000, skill_icon_5.transform.localPosition.y, skill_icon_5.transform.localPosition.z);
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Replace("5", "0");
            }
            if (num == 6)
            {
                skill_icon_6.transform.localPosition = new Vector3(-1000, skill_icon_6.transform.localPosition.y, skill_icon_6.transform.localPosition.z);
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Replace("6", "0");
            }
            if (num == 7)
            {
                skill_icon_7.transform.localPosition = new Vector3(-1000, skill_icon_7.transform.localPosition.y, skill_icon_7.transform.localPosition.z);
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Replace("7", "0");
            }
            if (num == 8)
            {
                skill_icon_8.transform.localPosition = new Vector3(-1000, skill_icon_8.transform.localPosition.y, skill_icon_8.transform.localPosition.z);
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Replace("8", "0");
            }
            if (num == 9)
            {
                skill_icon_9.transform.localPosition = new Vector3(-1000, skill_icon_9.transform.localPosition.y, skill_icon_9.transform.localPosition.z);
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Replace("9", "0");
            }
            if (num == 10)
            {
                skill_icon_10.transform.localPosition = new Vector3(-1000, skill_icon_10.transform.localPosition.y, skill_icon_10.transform.localPosition.z);
                game_manager_script.skill_set_map = game_manager_script.skill_set_map.Replace("a", "0");
            }





            game_manager_script.skill_set_main = game_manager_script.skill_set_map;
            game_manager_script.skill_set_map = game_manager_script.skill_set_map;
            game_manager_script.skill_set_pvp = game_manager_script.skill_set_map;

            PlayerPrefs.SetString("SKILL_SET_MAIN", game_manager_script.skill_set_map);
            skill_stage_set();

            PlayerPrefs.SetString("SKILL_SET_MAP", game_manager_script.skill_set_map);
            skill_map_set();

            PlayerPrefs.SetString("SKILL_SET_PVP", game_manager_script.skill_set_map);
            skill_pvp_set();
        }//if (now_set_skill_string == "map") {











        if (now_set_skill_string == "pvp")
        {

            if (num == 1)
            {
                skill_icon_1.transform.localPosition = new Vector3(-1000, skill_icon_1.transform.localPosition.y, skill_icon_1.transform.localPosition.z);
                // The same removal applied to the pvp loadout, which then overwrites main and map.
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Replace("1", "0");
            }
            if (num == 2)
            {
                skill_icon_2.transform.localPosition = new Vector3(-1000, skill_icon_2.transform.localPosition.y, skill_icon_2.transform.localPosition.z);
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Replace("2", "0");
            }
            if (num == 3)
            {
                skill_icon_3.transform.localPosition = new Vector3(-1000, skill_icon_3.transform.localPosition.y, skill_icon_3.transform.localPosition.z);
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Replace("3", "0");
            }
            if (num == 4)
            {
                skill_icon_4.transform.localPosition = new Vector3(-1000, skill_icon_4.transform.localPosition.y, skill_icon_4.transform.localPosition.z);
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Replace("4", "0");
            }
            if (num == 5)
            {
                skill_icon_5.transform.localPosition = new Vector3(-1000, skill_icon_5.transform.localPosition.y, skill_icon_5.transform.localPosition.z);
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Replace("5", "0");
            }
            if (num == 6)
            {
                skill_icon_6.transform.localPosition = new Vector3(-1000, skill_icon_6.transform.localPosition.y, skill_icon_6.transform.localPosition.z);
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Replace("6", "0");
            }
            if (num == 7)
            {
                skill_icon_7.transform.localPosition = new Vector3(-1000, skill_icon_7.transform.localPosition.y, skill_icon_7.transform.localPosition.z);
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Replace("7", "0");
            }
            if (num == 8)
            {
                skill_icon_8.transform.localPosition = new Vector3(-1000, skill_icon_8.transform.localPosition.y, skill_icon_8.transform.localPosition.z);
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Replace("8", "0");
            }
            if (num == 9)
            {
                skill_icon_9.transform.localPosition = new Vector3(-1000, skill_icon_9.transform.localPosition.y, skill_icon_9.transform.localPosition.z);
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Replace("9", "0");
            }
            if (num == 10)
            {
                skill_icon_10.transform.localPosition = new Vector3(-1000, skill_icon_10.transform.localPosition.y, skill_icon_10.transform.localPosition.z);
                game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp.Replace("a", "0");
            }





            game_manager_script.skill_set_main = game_manager_script.skill_set_pvp;
            game_manager_script.skill_set_map = game_manager_script.skill_set_pvp;
            game_manager_script.skill_set_pvp = game_manager_script.skill_set_pvp;

            PlayerPrefs.SetString("SKILL_SET_MAIN", game_manager_script.skill_set_pvp);
            skill_stage_set();

            PlayerPrefs.SetString("SKILL_SET_MAP", game_manager_script.skill_set_pvp);
            skill_map_set();

            PlayerPrefs.SetString("SKILL_SET_PVP", game_manager_script.skill_set_pvp);
            skill_pvp_set();
        }//if (now_set_skill_string == "pvp") {




    }//public void skill_icon_minus_click (int num) {







    /// <summary>
    /// Places the icon of the skill in select_icon_obj_string into slot num (1 to 5) and sets its
    /// number badge to sprite num. The slot x positions are 108 apart around the centre, (num - 3)
    /// * 108: -216, -108, 0, 108, 216. The caller must set select_icon_obj_string first, which the
    /// three loadout refreshes do for each of the five characters.
    /// </summary>
    void select_skill_icon_pos_set(int num)
    {

        // The character "0" marks an empty slot: no icon is chosen, badged or moved.
        if (select_icon_obj_string != "0")
        {



            if (select_icon_obj_string == "1")
            {
                select_icon_obj_what = skill_icon_1;
                skill_number_left_icon_1.sprite = number_left_icon_sprite_script.sprite_img[num];
            }
            if (select_icon_obj_string == "2")
            {
                select_icon_obj_what = skill_icon_2;
                skill_number_left_icon_2.sprite = number_left_icon_sprite_script.sprite_img[num];
            }
            if (select_icon_obj_string == "3")
            {
                select_icon_obj_what = skill_icon_3;
                skill_number_left_icon_3.sprite = number_left_icon_sprite_script.sprite_img[num];
            }
            if (select_icon_obj_string == "4")
            {
                select_icon_obj_what = skill_icon_4;
                skill_number_left_icon_4.sprite = number_left_icon_sprite_script.sprite_img[num];
            }
            if (select_icon_obj_string == "5")
            {
                select_icon_obj_what = skill_icon_5;
                skill_number_left_icon_5.sprite = number_left_icon_sprite_script.sprite_img[num];
            }
            if (select_icon_obj_string == "6")
            {
                select_icon_obj_what = skill_icon_6;
                skill_number_left_icon_6.sprite = number_left_icon_sprite_script.sprite_img[num];
            }
            if (select_icon_obj_string == "7")
            {
                select_icon_obj_what = skill_icon_7;
                skill_number_left_icon_7.sprite = number_left_icon_sprite_script.sprite_img[num];
            }
            if (select_icon_obj_string == "8")
            {
                select_icon_obj_what = skill_icon_8;
                skill_number_left_icon_8.sprite = number_left_icon_sprite_script.sprite_img[num];
            }
            if (select_icon_obj_string == "9")
            {
                select_icon_obj_what = skill_icon_9;
                skill_number_left_icon_9.sprite = number_left_icon_sprite_script.sprite_img[num];
            }
            if (select_icon_obj_string == "a")
            {
                select_icon_obj_what = skill_icon_10;
                skill_number_left_icon_10.sprite = number_left_icon_sprite_script.sprite_img[num];
            }




            if (num == 1)
            {
                select_icon_obj_what.transform.localPosition = new Vector3(-216, select_icon_obj_what.transform.localPosition.y, select_icon_obj_what.transform.localPosition.z);
            }
            if (num == 2)
            {
                select_icon_obj_what.transform.localPosition = new Vector3(-108, select_icon_obj_what.transform.localPosition.y, select_icon_obj_what.transform.localPosition.z);
            }
            if (num == 3)
            {
                // Slot 3 is the centre at x 0; y and z keep the icon's own values.
                select_icon_obj_what.transform.localPosition = new Vector3(0, select_icon_obj_what.transform.localPosition.y, select_icon_obj_what.transform.localPosition.z);
            }
            if (num == 4)
            {
                select_icon_obj_what.transform.localPosition = new Vector3(108, select_icon_obj_what.transform.localPosition.y, select_icon_obj_what.transform.localPosition.z);
            }
            if (num == 5)
            {
                select_icon_obj_what.transform.localPosition = new Vector3(216, select_icon_obj_what.transform.localPosition.y, select_icon_obj_what.transform.localPosition.z);
            }





        }//if (select_icon_obj_string != "0") {

    }//void select_skill_icon_pos_set (int num) {







    /// <summary>
    /// Resets every badge to sprite 0, so a skill missing from the loadout being shown loses a slot
    /// number left from an earlier layout. The three refreshes call it before placing.
    /// </summary>
    void skill_number_reset()
    {

        skill_number_left_icon_1.sprite = number_left_icon_sprite_script.sprite_img[0];
        skill_number_left_icon_2.sprite = number_left_icon_sprite_script.sprite_img[0];
        skill_number_left_icon_3.sprite = number_left_icon_sprite_script.sprite_img[0];
        skill_number_left_icon_4.sprite = number_left_icon_sprite_script.sprite_img[0];
        skill_number_left_icon_5.sprite = number_left_icon_sprite_script.sprite_img[0];
        skill_number_left_icon_6.sprite = number_left_icon_sprite_script.sprite_img[0];
        skill_number_left_icon_7.sprite = number_left_icon_sprite_script.sprite_img[0];
        skill_number_left_icon_8.sprite = number_left_icon_sprite_script.sprite_img[0];
        skill_number_left_icon_9.sprite = number_left_icon_sprite_script.sprite_img[0];
        skill_number_left_icon_10.sprite = number_left_icon_sprite_script.sprite_img[0];

    }
    /// <summary>
    /// Lays out the main loadout: resets badges, reads its five characters in slot order, places
    /// each skill, and then calls skill_9_act_chk on game_manager_script. Substring needs a string
    /// of at least five characters. Icons of skills missing from the string are not moved here.
    /// </summary>
    void skill_stage_set()
    {
        skill_number_reset();
        // Example: "30a00" puts skill 3 in slot 1 and skill 10 in slot 3, and leaves slots 2, 4
        // and 5 empty.
        select_icon_obj_string = game_manager_script.skill_set_main.Substring(0, 1);
        select_skill_icon_pos_set(1);
        select_icon_obj_string = game_manager_script.skill_set_main.Substring(1, 1);
        select_skill_icon_pos_set(2);
        select_icon_obj_string = game_manager_script.skill_set_main.Substring(2, 1);
        select_skill_icon_pos_set(3);
        select_icon_obj_string = game_manager_script.skill_set_main.Substring(3, 1);
        select_skill_icon_pos_set(4);
        select_icon_obj_string = game_manager_script.skill_set_main.Substring(4, 1);
        select_skill_icon_pos_set(5);

        game_manager_script.game_manager_script_singleton.skill_9_act_chk();
    }//void skill_stage_set () {

    /// <summary>
    /// Same layout as skill_stage_set, reading game_manager_script.skill_set_map.
    /// </summary>
    void skill_map_set()
    {
        skill_number_reset();
        select_icon_obj_string = game_manager_script.skill_set_map.Substring(0, 1);
        select_skill_icon_pos_set(1);
        select_icon_obj_string = game_manager_script.skill_set_map.Substring(1, 1);
        select_skill_icon_pos_set(2);
        select_icon_obj_string = game_manager_script.skill_set_map.Substring(2, 1);
        select_skill_icon_pos_set(3);
        select_icon_obj_string = game_manager_script.skill_set_map.Substring(3, 1);
        select_skill_icon_pos_set(4);
        select_icon_obj_string = game_manager_script.skill_set_map.Substring(4, 1);
        select_skill_icon_pos_set(5);

        game_manager_script.game_manager_script_singleton.skill_9_act_chk();
    }//void skill_map_set () {

    /// <summary>
    /// Same layout as skill_stage_set, reading game_manager_script.skill_set_pvp.
    /// </summary>
    void skill_pvp_set()
    {

        skill_number_reset();
        select_icon_obj_string = game_manager_script.skill_set_pvp.Substring(0, 1);
        select_skill_icon_pos_set(1);
        select_icon_obj_string = game_manager_script.skill_set_pvp.Substring(1, 1);
        select_skill_icon_pos_set(2);
        select_icon_obj_string = game_manager_script.skill_set_pvp.Substring(2, 1);
        select_skill_icon_pos_set(3);
        select_icon_obj_string = game_manager_script.skill_set_pvp.Substring(3, 1);
        select_skill_icon_pos_set(4);
        select_icon_obj_string = game_manager_script.skill_set_pvp.Substring(4, 1);
        select_skill_icon_pos_set(5);

        game_manager_script.game_manager_script_singleton.skill_9_act_chk();
    }//void skill_pvp_set () {


    /// <summary>
    /// Copies the pvp loadout onto the five plain slot images: "a" maps to sprite 10, "0" to sprite
    /// 0, and a digit to the sprite of that number, so the sprite index equals the skill number.
    /// Each character must be a digit or "a", because anything else reaches int.Parse and fails.
    /// </summary>
    public void skill_pvp_fake_set()
    {

        if (game_manager_script.skill_set_pvp.Substring(0, 1) == "a")
        {
            skill_fake_icon_1.sprite = skill_fake_icon_sprite_script.sprite_img[10];
        }
        else if (game_manager_script.skill_set_pvp.Substring(0, 1) == "0")
        {
            skill_fake_icon_1.sprite = skill_fake_icon_sprite_script.sprite_img[0];
        }
        else {
            // Example: "7" parses to 7 and shows sprite_img[7].
            skill_fake_icon_1.sprite = skill_fake_icon_sprite_script.sprite_img[int.Parse(game_manager_script.skill_set_pvp.Substring(0, 1))];
        }


        if (game_manager_script.skill_set_pvp.Substring(1, 1) == "a")
        {
            skill_fake_icon_2.sprite = skill_fake_icon_sprite_script.sprite_img[10];
        }
        else if (game_manager_script.skill_set_pvp.Substring(1, 1) == "0")
        {
            skill_fake_icon_2.sprite = skill_fake_icon_sprite_script.sprite_img[0];
        }
        else {
            skill_fake_icon_2.sprite = skill_fake_icon_sprite_script.sprite_img[int.Parse(game_manager_script.skill_set_pvp.Substring(1, 1))];
        }


        if (game_manager_script.skill_set_pvp.Substring(2, 1) == "a")
        {
            skill_fake_icon_3.sprite = skill_fake_icon_sprite_script.sprite_img[10];
        }
        else if (game_manager_script.skill_set_pvp.Substring(2, 1) == "0")
        {
            skill_fake_icon_3.sprite = skill_fake_icon_sprite_script.sprite_img[0];
        }
        else {
            skill_fake_icon_3.sprite = skill_fake_icon_sprite_script.sprite_img[int.Parse(game_manager_script.skill_set_pvp.Substring(2, 1))];
        }


        if (game_manager_script.skill_set_pvp.Substring(3, 1) == "a")
        {
            skill_fake_icon_4.sprite = skill_fake_icon_sprite_script.sprite_img[10];
        }
        else if (game_manager_script.skill_set_pvp.Substring(3, 1) == "0")
        {
            skill_fake_icon_4.sprite = skill_fake_icon_sprite_script.sprite_img[0];
        }
        else {
            skill_fake_icon_4.sprite = skill_fake_icon_sprite_script.sprite_img[int.Parse(game_manager_script.skill_set_pvp.Substring(3, 1))];
        }


        if (game_manager_script.skill_set_pvp.Substring(4, 1) == "a")
        {
            skill_fake_icon_5.sprite = skill_fake_icon_sprite_script.sprite_img[10];
        }
        else if (game_manager_script.skill_set_pvp.Substring(4, 1) == "0")
        {
            skill_fake_icon_5.sprite = skill_fake_icon_sprite_script.sprite_img[0];
        }
        else {
            skill_fake_icon_5.sprite = skill_fake_icon_sprite_script.sprite_img[int.Parse(game_manager_script.skill_set_pvp.Substring(4, 1))];
        }

    }//public void skill_pvp_fake_set () {









    /// <summary>
    /// Recomputes every skill's stats and single-step price from the levels in game_manager_script
    /// and writes the price texts. Run it after any level change, before skill_up_cost_hide_chk or
    /// the upgrade checks read caps and prices. Caps are reassigned on each call, stats go to the
    /// public statics, prices go to the skill_N_up_cost_final cache, and capped skills show "Max".
    /// </summary>
    public void skill_damage_set()
    {

        // Caps are set before anything below uses them, and skill_upgrade_click reads these fields
        // for its level check.
        skill_1_max_level = 9999;
        skill_2_max_level = 9999;
        skill_3_max_level = 700;
        skill_4_max_level = 700;
        skill_5_max_level = 500;
        skill_6_max_level = 700;
        skill_7_max_level = 9999;
        skill_8_max_level = 9999;
        skill_9_max_level = 999;
        skill_10_max_level = 999;





        // Damage grows with roughly the fourth power of level: base + round(L * L * (L * 0.5) *
        // factor * (0.1 + L * 0.0005)). Skill 1 at level 1 gives 48 + round(1.9095) = 50; at level
        // 10 it gives 48 + round(19000 * 0.105) = 2043.
        skill_1_damage = 48 + (long)Mathf.Round((game_manager_script.skill_1_level * game_manager_script.skill_1_level * (game_manager_script.skill_1_level * 0.5f) * 38 * (0.1f + (game_manager_script.skill_1_level * 0.0005f))));
        // Skill 2 uses base 382 and factor 355: level 1 gives 382 + round(17.83875) = 400.
        skill_2_damage = 382 + (long)Mathf.Round((game_manager_script.skill_2_level * game_manager_script.skill_2_level * (game_manager_script.skill_2_level * 0.5f) * 355 * (0.1f + (game_manager_script.skill_2_level * 0.0005f))));
        // Durations grow linearly from their level-1 value. Skill 3 starts at 8 and adds 0.03 per
        // level, reaching 8 + 699 * 0.03 = 28.97 at its cap of 700.
        skill_3_act_time = 8f + ((game_manager_script.skill_3_level - 1) * 0.03f);
        // Skill 4 adds 0.1 per level: 10 at level 1 and 79.9 at its cap of 700.
        skill_4_act_time = 10f + ((game_manager_script.skill_4_level - 1) * 0.1f);
        // Skill 5 adds 0.03 per level: 7 at level 1 and 21.97 at its cap of 500.
        skill_5_act_time = 7f + ((game_manager_script.skill_5_level - 1) * 0.03f);
        // Integer arithmetic: 50 at level 1, 52 at level 2 and 1448 at the cap of 700.
        skill_6_act_up = 50 + ((game_manager_script.skill_6_level - 1) * 2);
        skill_6_act_up_time = 8f + ((game_manager_script.skill_6_level - 1) * 0.03f);
        // The cap of 15 takes over near level 235: level 234 gives 8 + 233 * 0.03 = 14.99, and
        // level 235 gives 15.02, which is cut to 15.
        if (skill_6_act_up_time > 15f)
        {
            skill_6_act_up_time = 15f;
        }
        skill_7_damage = 152 + (long)Mathf.Round((game_manager_script.skill_7_level * game_manager_script.skill_7_level * (game_manager_script.skill_7_level * 0.5f) * 150 * (0.1f + (game_manager_script.skill_7_level * 0.0005f))));
        // Grows 0.01 per level from 3 and is held at 10 by the check below, which it reaches
        // around level 701 (3 + 700 * 0.01).
        skill_7_stop_time = 3f + ((game_manager_script.skill_7_level - 1) * 0.01f);
        if (skill_7_stop_time > 10f)
        {
            skill_7_stop_time = 10f;
        }

        // Skill 8 uses base 124 and factor 120: level 1 gives 124 + round(60 * 0.1005) = 124 + 6 =
        // 130.
        skill_8_damage = 124 + (long)Mathf.Round((game_manager_script.skill_8_level * game_manager_script.skill_8_level * (game_manager_script.skill_8_level * 0.5f) * 120 * (0.1f + (game_manager_script.skill_8_level * 0.0005f))));
        // Linear: 20 at level 1 and 1018 at the cap of 999; skill 10 follows the same line.
        skill_9_damage = 20 + (game_manager_script.skill_9_level - 1);
        skill_10_damage = 20 + (game_manager_script.skill_10_level - 1);



        // Price of the next single step from level L, the same formula skill_upgrade_click
        // charges. The (long) cast truncates, so the last factor rises in whole steps. Skill 1 at
        // level 5 costs 100 + 100 * 25 * 1 = 2600.
        skill_1_up_cost_final = skill_1_up_cost + (skill_1_up_cost * game_manager_script.skill_1_level * game_manager_script.skill_1_level * (1 + (long)(game_manager_script.skill_1_level * 0.01f)));
        skill_2_up_cost_final = skill_2_up_cost + (skill_2_up_cost * game_manager_script.skill_2_level * game_manager_script.skill_2_level * (1 + (long)(game_manager_script.skill_2_level * 0.01f)));
        // Rate 0.03: skill 3 at level 10 costs 15000 + 15000 * 100 * 1 = 1515000, since
        // (long)(0.3f) is 0.
        skill_3_up_cost_final = skill_3_up_cost + (skill_3_up_cost * game_manager_script.skill_3_level * game_manager_script.skill_3_level * (1 + (long)(game_manager_script.skill_3_level * 0.03f)));
        skill_4_up_cost_final = skill_4_up_cost + (skill_4_up_cost * game_manager_script.skill_4_level * game_manager_script.skill_4_level * (1 + (long)(game_manager_script.skill_4_level * 0.03f)));
        skill_5_up_cost_final = skill_5_up_cost + (skill_5_up_cost * game_manager_script.skill_5_level * game_manager_script.skill_5_level * (1 + (long)(game_manager_script.skill_5_level * 0.03f)));
        skill_6_up_cost_final = skill_6_up_cost + (skill_6_up_cost * game_manager_script.skill_6_level * game_manager_script.skill_6_level * (1 + (long)(game_manager_script.skill_6_level * 0.03f)));
        // Skill 7 at level 10 costs 1500 + 1500 * 100 = 151500.
        skill_7_up_cost_final = skill_7_up_cost + (skill_7_up_cost * game_manager_script.skill_7_level * game_manager_script.skill_7_level * (1 + (long)(game_manager_script.skill_7_level * 0.01f)));
        skill_8_up_cost_final = skill_8_up_cost + (skill_8_up_cost * game_manager_script.skill_8_level * game_manager_script.skill_8_level * (1 + (long)(game_manager_script.skill_8_level * 0.01f)));
        // Skill 9 at level 1 costs 35000 + 35000 = 70000.
        skill_9_up_cost_final = skill_9_up_cost + (skill_9_up_cost * game_manager_script.skill_9_level * game_manager_script.skill_9_level * (1 + (long)(game_manager_script.skill_9_level * 0.03f)));
        skill_10_up_cost_final = skill_10_up_cost + (skill_10_up_cost * game_manager_script.skill_10_level * game_manager_script.skill_10_level * (1 + (long)(game_manager_script.skill_10_level * 0.03f)));



        // =======================================================================================









        game_manager_script.game_manager_script_singleton.number_string_change(skill_1_up_cost_final);
        // Each price is formatted by number_string_change and read straight from the shared
        // number_string, so every call must stay paired with the read that follows it.
        skill_1_upgrade_cost_text.text = game_manager_script.number_string + "";
        game_manager_script.game_manager_script_singleton.number_string_change(skill_2_up_cost_final);
        skill_2_upgrade_cost_text.text = game_manager_script.number_string + "";
        game_manager_script.game_manager_script_singleton.number_string_change(skill_3_up_cost_final);
        skill_3_upgrade_cost_text.text = game_manager_script.number_string + "";
        game_manager_script.game_manager_script_singleton.number_string_change(skill_4_up_cost_final);
        skill_4_upgrade_cost_text.text = game_manager_script.number_string + "";
        game_manager_script.game_manager_script_singleton.number_string_change(skill_5_up_cost_final);
        skill_5_upgrade_cost_text.text = game_manager_script.number_string + "";
        game_manager_script.game_manager_script_singleton.number_string_change(skill_6_up_cost_final);
        skill_6_upgrade_cost_text.text = game_manager_script.number_string + "";
        game_manager_script.game_manager_script_singleton.number_string_change(skill_7_up_cost_final);
        skill_7_upgrade_cost_text.text = game_manager_script.number_string + "";
        game_manager_script.game_manager_script_singleton.number_string_change(skill_8_up_cost_final);
        skill_8_upgrade_cost_text.text = game_manager_script.number_string + "";
        game_manager_script.game_manager_script_singleton.number_string_change(skill_9_up_cost_final);
        skill_9_upgrade_cost_text.text = game_manager_script.number_string + "";
        game_manager_script.game_manager_script_singleton.number_string_change(skill_10_up_cost_final);
        skill_10_upgrade_cost_text.text = game_manager_script.number_string + "";




        // Written after the prices, so a capped skill ends with "Max". The check is >=, so a level
        // above the cap also shows it.
        if (game_manager_script.skill_1_level >= skill_1_max_level)
        {
            skill_1_upgrade_cost_text.text = "Max";
        }
        if (game_manager_script.skill_2_level >= skill_2_max_level)
        {
            skill_2_upgrade_cost_text.text = "Max";
        }
        if (game_manager_script.skill_3_level >= skill_3_max_level)
        {
            skill_3_upgrade_cost_text.text = "Max";
        }
        if (game_manager_script.skill_4_level >= skill_4_max_level)
        {
            skill_4_upgrade_cost_text.text = "Max";
        }
        if (game_manager_script.skill_5_level >= skill_5_max_level)
        {
            skill_5_upgrade_cost_text.text = "Max";
        }
        if (game_manager_script.skill_6_level >= skill_6_max_level)
        {
            skill_6_upgrade_cost_text.text = "Max";
        }
        if (game_manager_script.skill_7_level >= skill_7_max_level)
        {
            skill_7_upgrade_cost_text.text = "Max";
        }
        if (game_manager_script.skill_8_level >= skill_8_max_level)
        {
            skill_8_upgrade_cost_text.text = "Max";
        }
        if (game_manager_script.skill_9_level >= skill_9_max_level)
        {
            skill_9_upgrade_cost_text.text = "Max";
        }
        if (game_manager_script.skill_10_level >= skill_10_max_level)
        {
            skill_10_upgrade_cost_text.text = "Max";
        }





    }//public void skill_damage_set () {














    /// <summary>
    /// Applies a hundred-level upgrade to skill num and charges the total cached by
    /// skill_100_btn_show, with no new gold or cap check; it relies on the button having been
    /// visible only when both held. The order is: hide the ten-level button, add 100 levels, flash,
    /// recompute stats, refresh info, save the level, charge, refresh gold, then re-price the
    /// hundred-level button.
    /// </summary>
    public void skill_upgrade_100_click(int num)
    {

        if (num == 1)
        {
            // Hidden because its cached total was priced at the old level; within this class
            // skill_10_btn_show runs again only on the next single upgrade or ten-level click of
            // this skill.
            skill_1_upgrade_10_btn_obj.SetActive(false);

            // No cap check here: skill_100_btn_show showed the button only when the level plus 101
            // fitted under the cap.
            game_manager_script.skill_1_level += 100;
            StartCoroutine(bg_white_on(1));

            // Runs before skill_1_info_set and the save, so stats, cached single prices and the
            // "Max" text already reflect the new level.
            skill_damage_set();
            text_script.text_script_singlton.skill_1_info_set();
            // Saved under the skill's own SKILL_N_LEVEL key right after the stats are updated.
            PlayerPrefs.SetInt("SKILL_1_LEVEL", game_manager_script.skill_1_level);

            // The cached total was priced from the old level when the button was shown, so it is
            // charged unchanged. skill_100_btn_show below then replaces it with the price of the
            // next hundred levels.
            game_manager_script.gold_total -= skill_1_up_cost_final_100;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            // The counter is still at five or more, so the button is re-evaluated at once against
            // the remaining gold and headroom.
            skill_100_btn_show(1);
        }//if (num == 1) {
        if (num == 2)
        {
            skill_2_upgrade_10_btn_obj.SetActive(false);

            game_manager_script.skill_2_level += 100;
            StartCoroutine(bg_white_on(2));

            skill_damage_set();
            text_script.text_script_singlton.skill_2_info_set();
            PlayerPrefs.SetInt("SKILL_2_LEVEL", game_manager_script.skill_2_level);

            game_manager_script.gold_total -= skill_2_up_cost_final_100;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            skill_100_btn_show(2);
        }//if (num == 2) {
        if (num == 3)
        {
            skill_3_upgrade_10_btn_obj.SetActive(false);

            game_manager_script.skill_3_level += 100;
            StartCoroutine(bg_white_on(3));

            skill_damage_set();
            text_script.text_script_singlton.skill_3_info_set();
            PlayerPrefs.SetInt("SKILL_3_LEVEL", game_manager_script.skill_3_level);

            game_manager_script.gold_total -= skill_3_up_cost_final_100;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            skill_100_btn_show(3);
        }//if (num == 3) {
        if (num == 4)
        {
            skill_4_upgrade_10_btn_obj.SetActive(false);

            game_manager_script.skill_4_level += 100;
            StartCoroutine(bg_white_on(4));

            skill_damage_set();
            text_script.text_script_singlton.skill_4_info_set();
            PlayerPrefs.SetInt("SKILL_4_LEVEL", game_manager_script.skill_4_level);

            game_manager_script.gold_total -= skill_4_up_cost_final_100;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            skill_100_btn_show(4);
        }//if (num == 4) {
        if (num == 5)
        {
            skill_5_upgrade_10_btn_obj.SetActive(false);

            game_manager_script.skill_5_level += 100;
            StartCoroutine(bg_white_on(5));

            skill_damage_set();
            text_script.text_script_singlton.skill_5_info_set();
            PlayerPrefs.SetInt("SKILL_5_LEVEL", game_manager_script.skill_5_level);

            game_manager_script.gold_total -= skill_5_up_cost_final_100;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            skill_100_btn_show(5);
        }//if (num == 5) {
        if (num == 6)
        {
            skill_6_upgrade_10_btn_obj.SetActive(false);

            game_manager_script.skill_6_level += 100;
            StartCoroutine(bg_white_on(6));

            skill_damage_set();
            text_script.text_script_singlton.skill_6_info_set();
            PlayerPrefs.SetInt("SKILL_6_LEVEL", game_manager_script.skill_6_level);

            game_manager_script.gold_total -= skill_6_up_cost_final_100;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            skill_100_btn_show(6);
        }//if (num == 6) {
        if (num == 7)
        {
            skill_7_upgrade_10_btn_obj.SetActive(false);

            game_manager_script.skill_7_level += 100;
            StartCoroutine(bg_white_on(7));

            skill_damage_set();
            text_script.text_script_singlton.skill_7_info_set();
            PlayerPrefs.SetInt("SKILL_7_LEVEL", game_manager_script.skill_7_level);

            game_manager_script.gold_total -= skill_7_up_cost_final_100;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            skill_100_btn_show(7);
        }//if (num == 7) {
        if (num == 8)
        {
            skill_8_upgrade_10_btn_obj.SetActive(false);

            game_manager_script.skill_8_level += 100;
            StartCoroutine(bg_white_on(8));

            skill_damage_set();
            text_script.text_script_singlton.skill_8_info_set();
            PlayerPrefs.SetInt("SKILL_8_LEVEL", game_manager_script.skill_8_level);

            game_manager_script.gold_total -= skill_8_up_cost_final_100;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            skill_100_btn_show(8);
        }//if (num == 8) {
        if (num == 9)
        {
            skill_9_upgrade_10_btn_obj.SetActive(false);

            game_manager_script.skill_9_level += 100;
            StartCoroutine(bg_white_on(9));

            skill_damage_set();
            text_script.text_script_singlton.skill_9_info_set();
            PlayerPrefs.SetInt("SKILL_9_LEVEL", game_manager_script.skill_9_level);

            game_manager_script.gold_total -= skill_9_up_cost_final_100;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            // Skills 9 and 10 also call slot_all_set on game_manager_script after a level change,
            // unlike skills 1 to 8.
            game_manager_script.game_manager_script_singleton.slot_all_set();
            skill_100_btn_show(9);
        }//if (num == 9) {
        if (num == 10)
        {
            skill_10_upgrade_10_btn_obj.SetActive(false);

            game_manager_script.skill_10_level += 100;
            StartCoroutine(bg_white_on(10));

            skill_damage_set();
            text_script.text_script_singlton.skill_10_info_set();
            PlayerPrefs.SetInt("SKILL_10_LEVEL", game_manager_script.skill_10_level);

            game_manager_script.gold_total -= skill_10_up_cost_final_100;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            game_manager_script.game_manager_script_singleton.slot_all_set();
            skill_100_btn_show(10);
        }//if (num == 10) {






    }//public void skill_upgrade_100_click (int num) {





    /// <summary>
    /// Applies a ten-level upgrade to skill num and charges the total cached by skill_10_btn_show,
    /// with no new gold or cap check. It then re-prices the ten-level button and counts toward the
    /// hundred-level button, which is evaluated once five ten-level upgrades have been made since
    /// skill_pop_first_set.
    /// </summary>
    public void skill_upgrade_10_click(int num)
    {


        if (num == 1)
        {
            // No cap check here: skill_10_btn_show showed the button only when gold covered the
            // total and the level plus 11 fitted under the cap.
            game_manager_script.skill_1_level += 10;
            StartCoroutine(bg_white_on(1));

            skill_damage_set();
            text_script.text_script_singlton.skill_1_info_set();
            PlayerPrefs.SetInt("SKILL_1_LEVEL", game_manager_script.skill_1_level);

            // Still holds the total for levels L to L+9, priced before the +10, which is the
            // amount shown on the button.
            game_manager_script.gold_total -= skill_1_up_cost_final_10;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            // The button was visible only with the single-upgrade counter at five or more, so this
            // call re-evaluates it from the new level.
            skill_10_btn_show(1);


            // The fifth ten-level upgrade brings in the hundred-level button, and every later one
            // re-prices it.
            skill_1_up_100_btn_chk_int++;
            if (skill_1_up_100_btn_chk_int >= 5)
            {
                skill_100_btn_show(1);
            }



        }//if (num == 1) {
        if (num == 2)
        {
            game_manager_script.skill_2_level += 10;
            StartCoroutine(bg_white_on(2));

            skill_damage_set();
            text_script.text_script_singlton.skill_2_info_set();
            PlayerPrefs.SetInt("SKILL_2_LEVEL", game_manager_script.skill_2_level);

            game_manager_script.gold_total -= skill_2_up_cost_final_10;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            skill_10_btn_show(2);


            skill_2_up_100_btn_chk_int++;
            if (skill_2_up_100_btn_chk_int >= 5)
            {
                skill_100_btn_show(2);
            }



        }//if (num == 2) {
        if (num == 3)
        {
            game_manager_script.skill_3_level += 10;
            StartCoroutine(bg_white_on(3));


            skill_damage_set();
            text_script.text_script_singlton.skill_3_info_set();
            PlayerPrefs.SetInt("SKILL_3_LEVEL", game_manager_script.skill_3_level);

            game_manager_script.gold_total -= skill_3_up_cost_final_10;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            skill_10_btn_show(3);


            skill_3_up_100_btn_chk_int++;
            if (skill_3_up_100_btn_chk_int >= 5)
            {
                skill_100_btn_show(3);
            }



        }//if (num == 3) {
        if (num == 4)
        {
            game_manager_script.skill_4_level += 10;
            StartCoroutine(bg_white_on(4));

            skill_damage_set();
            text_script.text_script_singlton.skill_4_info_set();
            PlayerPrefs.SetInt("SKILL_4_LEVEL", game_manager_script.skill_4_level);

            game_manager_script.gold_total -= skill_4_up_cost_final_10;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            skill_10_btn_show(4);


            skill_4_up_100_btn_chk_int++;
            if (skill_4_up_100_btn_chk_int >= 5)
            {
                skill_100_btn_show(4);
            }



        }//if (num == 4) {
        if (num == 5)
        {
            game_manager_script.skill_5_level += 10;
            StartCoroutine(bg_white_on(5));

            skill_damage_set();
            text_script.text_script_singlton.skill_5_info_set();
            PlayerPrefs.SetInt("SKILL_5_LEVEL", game_manager_script.skill_5_level);

            game_manager_script.gold_total -= skill_5_up_cost_final_10;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            skill_10_btn_show(5);


            skill_5_up_100_btn_chk_int++;
            if (skill_5_up_100_btn_chk_int >= 5)
            {
                skill_100_btn_show(5);
            }



        }//if (num == 5) {
        if (num == 6)
        {
            game_manager_script.skill_6_level += 10;
            StartCoroutine(bg_white_on(6));

            skill_damage_set();
            text_script.text_script_singlton.skill_6_info_set();
            PlayerPrefs.SetInt("SKILL_6_LEVEL", game_manager_script.skill_6_level);

            game_manager_script.gold_total -= skill_6_up_cost_final_10;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            skill_10_btn_show(6);


            skill_6_up_100_btn_chk_int++;
            if (skill_6_up_100_btn_chk_int >= 5)
            {
                skill_100_btn_show(6);
            }



        }//if (num == 6) {
        if (num == 7)
        {
            game_manager_script.skill_7_level += 10;
            StartCoroutine(bg_white_on(7));

            skill_damage_set();
            text_script.text_script_singlton.skill_7_info_set();
            PlayerPrefs.SetInt("SKILL_7_LEVEL", game_manager_script.skill_7_level);

            game_manager_script.gold_total -= skill_7_up_cost_final_10;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            skill_10_btn_show(7);


            skill_7_up_100_btn_chk_int++;
            if (skill_7_up_100_btn_chk_int >= 5)
            {
                skill_100_btn_show(7);
            }



        }//if (num == 7) {
        if (num == 8)
        {
            game_manager_script.skill_8_level += 10;
            StartCoroutine(bg_white_on(8));

            skill_damage_set();
            text_script.text_script_singlton.skill_8_info_set();
            PlayerPrefs.SetInt("SKILL_8_LEVEL", game_manager_script.skill_8_level);

            game_manager_script.gold_total -= skill_8_up_cost_final_10;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            skill_10_btn_show(8);


            skill_8_up_100_btn_chk_int++;
            if (skill_8_up_100_btn_chk_int >= 5)
            {
                skill_100_btn_show(8);
            }



        }//if (num == 8) {
        if (num == 9)
        {
            game_manager_script.skill_9_level += 10;
            StartCoroutine(bg_white_on(9));

            skill_damage_set();
            text_script.text_script_singlton.skill_9_info_set();
            PlayerPrefs.SetInt("SKILL_9_LEVEL", game_manager_script.skill_9_level);

            game_manager_script.gold_total -= skill_9_up_cost_final_10;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            game_manager_script.game_manager_script_singleton.slot_all_set();
            skill_10_btn_show(9);


            skill_9_up_100_btn_chk_int++;
            if (skill_9_up_100_btn_chk_int >= 5)
            {
                skill_100_btn_show(9);
            }



        }//if (num == 9) {
        if (num == 10)
        {
            game_manager_script.skill_10_level += 10;
            StartCoroutine(bg_white_on(10));

            skill_damage_set();
            text_script.text_script_singlton.skill_10_info_set();
            PlayerPrefs.SetInt("SKILL_10_LEVEL", game_manager_script.skill_10_level);

            game_manager_script.gold_total -= skill_10_up_cost_final_10;
            game_manager_script.game_manager_script_singleton.game_gold_set();
            game_manager_script.game_manager_script_singleton.slot_all_set();
            skill_10_btn_show(10);

            skill_10_up_100_btn_chk_int++;
            if (skill_10_up_100_btn_chk_int >= 5)
            {
                skill_100_btn_show(10);
            }

        }//if (num == 10) {





    }//public void skill_upgrade_10_click (int num) {


















    /// <summary>
    /// Buys one level of skill num when gold covers the price and the level is below its cap. The
    /// price is computed before the increment. The level then rises, stats and info refresh, the
    /// level is saved, gold is taken, and the single-upgrade counter advances, re-evaluating the
    /// ten-level button from the fifth upgrade on.
    /// </summary>
    public void skill_upgrade_click(int num)
    {


        if (num == 1)
        {
            // Example: skill 1 at level 1 costs 100 + 100 * 1 * 1 * 1 = 200 and moves to level 2;
            // the next step costs 100 + 100 * 4 = 500.
            upgrade_cost = skill_1_up_cost + (skill_1_up_cost * game_manager_script.skill_1_level * game_manager_script.skill_1_level * (1 + (long)(game_manager_script.skill_1_level * 0.01f)));
            // Uses a strict < on the cap, so skill 5 (cap 500) can go from 499 to 500 and then
            // stops.
            if (game_manager_script.gold_total >= upgrade_cost && game_manager_script.skill_1_level < skill_1_max_level)
            {
                game_manager_script.skill_1_level++;
                StartCoroutine(bg_white_on(1));

                // Recomputed right after the increment, so the statics, cached prices and any
                // "Max" text match the new level before the info text and the save.
                skill_damage_set();
                text_script.text_script_singlton.skill_1_info_set();

                PlayerPrefs.SetInt("SKILL_1_LEVEL", game_manager_script.skill_1_level);

                // upgrade_cost was fixed before the increment, so the level-L price is charged
                // even though skill_damage_set has already cached the price for level L+1.
                game_manager_script.gold_total -= upgrade_cost;
                game_manager_script.game_manager_script_singleton.game_gold_set();


                // From the fifth single upgrade since skill_pop_first_set, every further one
                // re-prices the ten-level button, showing or hiding it against the new gold and
                // level.
                skill_1_up_10_btn_chk_int++;
                if (skill_1_up_10_btn_chk_int >= 5)
                {
                    skill_10_btn_show(1);
                }

            }
        }//if (num == 1) {
        if (num == 2)
        {
            upgrade_cost = skill_2_up_cost + (skill_2_up_cost * game_manager_script.skill_2_level * game_manager_script.skill_2_level * (1 + (long)(game_manager_script.skill_2_level * 0.01f)));
            if (game_manager_script.gold_total >= upgrade_cost && game_manager_script.skill_2_level < skill_2_max_level)
            {
                game_manager_script.skill_2_level++;
                StartCoroutine(bg_white_on(2));

                skill_damage_set();
                text_script.text_script_singlton.skill_2_info_set();
                PlayerPrefs.SetInt("SKILL_2_LEVEL", game_manager_script.skill_2_level);

                game_manager_script.gold_total -= upgrade_cost;
                game_manager_script.game_manager_script_singleton.game_gold_set();

                skill_2_up_10_btn_chk_int++;
                if (skill_2_up_10_btn_chk_int >= 5)
                {
                    skill_10_btn_show(2);
                }

            }
        }//if (num == 2) {
        if (num == 3)
        {
            upgrade_cost = skill_3_up_cost + (skill_3_up_cost * game_manager_script.skill_3_level * game_manager_script.skill_3_level * (1 + (long)(game_manager_script.skill_3_level * 0.03f)));
            if (game_manager_script.gold_total >= upgrade_cost && game_manager_script.skill_3_level < skill_3_max_level)
            {
                game_manager_script.skill_3_level++;
                StartCoroutine(bg_white_on(3));

                skill_damage_set();
                text_script.text_script_singlton.skill_3_info_set();
                PlayerPrefs.SetInt("SKILL_3_LEVEL", game_manager_script.skill_3_level);

                game_manager_script.gold_total -= upgrade_cost;
                game_manager_script.game_manager_script_singleton.game_gold_set();

                skill_3_up_10_btn_chk_int++;
                if (skill_3_up_10_btn_chk_int >= 5)
                {
                    skill_10_btn_show(3);
                }

            }
        }//if (num == 3) {
        if (num == 4)
        {
            upgrade_cost = skill_4_up_cost + (skill_4_up_cost * game_manager_script.skill_4_level * game_manager_script.skill_4_level * (1 + (long)(game_manager_script.skill_4_level * 0.03f)));
            if (game_manager_script.gold_total >= upgrade_cost && game_manager_script.skill_4_level < skill_4_max_level)
            {
                game_manager_script.skill_4_level++;
                StartCoroutine(bg_white_on(4));

                skill_damage_set();
                text_script.text_script_singlton.skill_4_info_set();
                PlayerPrefs.SetInt("SKILL_4_LEVEL", game_manager_script.skill_4_level);

                game_manager_script.gold_total -= upgrade_cost;
                game_manager_script.game_manager_script_singleton.game_gold_set();

                skill_4_up_10_btn_chk_int++;
                if (skill_4_up_10_btn_chk_int >= 5)
                {
                    skill_10_btn_show(4);
                }

            }
        }//if (num == 4) {
        if (num == 5)
        {
            upgrade_cost = skill_5_up_cost + (skill_5_up_cost * game_manager_script.skill_5_level * game_manager_script.skill_5_level * (1 + (long)(game_manager_script.skill_5_level * 0.03f)));
            if (game_manager_script.gold_total >= upgrade_cost && game_manager_script.skill_5_level < skill_5_max_level)
            {
                game_manager_script.skill_5_level++;
                StartCoroutine(bg_white_on(5));

                skill_damage_set();
                text_script.text_script_singlton.skill_5_info_set();
                PlayerPrefs.SetInt("SKILL_5_LEVEL", game_manager_script.skill_5_level);

                game_manager_script.gold_total -= upgrade_cost;
                game_manager_script.game_manager_script_singleton.game_gold_set();

                skill_5_up_10_btn_chk_int++;
                if (skill_5_up_10_btn_chk_int >= 5)
                {
                    skill_10_btn_show(5);
                }

            }
        }//if (num == 5) {
        if (num == 6)
        {
            upgrade_cost = skill_6_up_cost + (skill_6_up_cost * game_manager_script.skill_6_level * game_manager_script.skill_6_level * (1 + (long)(game_manager_script.skill_6_level * 0.03f)));
            if (game_manager_script.gold_total >= upgrade_cost && game_manager_script.skill_6_level < skill_6_max_level)
            {
                game_manager_script.skill_6_level++;
                StartCoroutine(bg_white_on(6));

                skill_damage_set();
                text_script.text_script_singlton.skill_6_info_set();
                PlayerPrefs.SetInt("SKILL_6_LEVEL", game_manager_script.skill_6_level);

                game_manager_script.gold_total -= upgrade_cost;
                game_manager_script.game_manager_script_singleton.game_gold_set();

                skill_6_up_10_btn_chk_int++;
                if (skill_6_up_10_btn_chk_int >= 5)
                {
                    skill_10_btn_show(6);
                }

            }
        }//if (num == 6) {
        if (num == 7)
        {
            upgrade_cost = skill_7_up_cost + (skill_7_up_cost * game_manager_script.skill_7_level * game_manager_script.skill_7_level * (1 + (long)(game_manager_script.skill_7_level * 0.01f)));
            if (game_manager_script.gold_total >= upgrade_cost && game_manager_script.skill_7_level < skill_7_max_level)
            {
                game_manager_script.skill_7_level++;
                StartCoroutine(bg_white_on(7));

                skill_damage_set();
                text_script.text_script_singlton.skill_7_info_set();
                PlayerPrefs.SetInt("SKILL_7_LEVEL", game_manager_script.skill_7_level);

                game_manager_script.gold_total -= upgrade_cost;
                game_manager_script.game_manager_script_singleton.game_gold_set();

                skill_7_up_10_btn_chk_int++;
                if (skill_7_up_10_btn_chk_int >= 5)
                {
                    skill_10_btn_show(7);
                }

            }
        }//if (num == 7) {
        if (num == 8)
        {
            upgrade_cost = skill_8_up_cost + (skill_8_up_cost * game_manager_script.skill_8_level * game_manager_script.skill_8_level * (1 + (long)(game_manager_script.skill_8_level * 0.01f)));
            if (game_manager_script.gold_total >= upgrade_cost && game_manager_script.skill_8_level < skill_8_max_level)
            {
                game_manager_script.skill_8_level++;
                StartCoroutine(bg_white_on(8));

                skill_damage_set();
                text_script.text_script_singlton.skill_8_info_set();
                PlayerPrefs.SetInt("SKILL_8_LEVEL", game_manager_script.skill_8_level);

                game_manager_script.gold_total -= upgrade_cost;
                game_manager_script.game_manager_script_singleton.game_gold_set();

                skill_8_up_10_btn_chk_int++;
                if (skill_8_up_10_btn_chk_int >= 5)
                {
                    skill_10_btn_show(8);
                }

            }
        }//if (num == 8) {
        if (num == 9)
        {
            upgrade_cost = skill_9_up_cost + (skill_9_up_cost * game_manager_script.skill_9_level * game_manager_script.skill_9_level * (1 + (long)(game_manager_script.skill_9_level * 0.03f)));
            if (game_manager_script.gold_total >= upgrade_cost && game_manager_script.skill_9_level < skill_9_max_level)
            {
                game_manager_script.skill_9_level++;
                StartCoroutine(bg_white_on(9));

                skill_damage_set();
                text_script.text_script_singlton.skill_9_info_set();
                PlayerPrefs.SetInt("SKILL_9_LEVEL", game_manager_script.skill_9_level);

                game_manager_script.gold_total -= upgrade_cost;
                game_manager_script.game_manager_script_singleton.game_gold_set();
                // slot_all_set follows game_gold_set here, the same order as in the batch upgrades
                // of skills 9 and 10.
                game_manager_script.game_manager_script_singleton.slot_all_set();

                skill_9_up_10_btn_chk_int++;
                if (skill_9_up_10_btn_chk_int >= 5)
                {
                    skill_10_btn_show(9);
                }

            }
        }//if (num == 9) {
        if (num == 10)
        {
            upgrade_cost = skill_10_up_cost + (skill_10_up_cost * game_manager_script.skill_10_level * game_manager_script.skill_10_level * (1 + (long)(game_manager_script.skill_10_level * 0.03f)));
            if (game_manager_script.gold_total >= upgrade_cost && game_manager_script.skill_10_level < skill_10_max_level)
            {
                game_manager_script.skill_10_level++;
                StartCoroutine(bg_white_on(10));

                skill_damage_set();
                text_script.text_script_singlton.skill_10_info_set();
                PlayerPrefs.SetInt("SKILL_10_LEVEL", game_manager_script.skill_10_level);

                game_manager_script.gold_total -= upgrade_cost;
                game_manager_script.game_manager_script_singleton.game_gold_set();
                game_manager_script.game_manager_script_singleton.slot_all_set();

                skill_10_up_10_btn_chk_int++;
                if (skill_10_up_10_btn_chk_int >= 5)
                {
                    skill_10_btn_show(10);
                }

            }
        }//if (num == 10) {

        // Runs on every call, so price colours follow the gold total even after a failed or
        // out-of-range click.
        skill_up_cost_hide_chk();

    }//public void skill_upgrade_click (int num) {







    /// <summary>
    /// Parks all ten icons at x -1000 and keeps their y and z. skill_set_type calls it before
    /// laying out a loadout, so only skills in that string get slot positions.
    /// </summary>
    void skill_icon_hide()
    {
        skill_icon_1.transform.localPosition = new Vector3(-1000, skill_icon_1.transform.localPosition.y, skill_icon_1.transform.localPosition.z);
        skill_icon_2.transform.localPosition = new Vector3(-1000, skill_icon_2.transform.localPosition.y, skill_icon_2.transform.localPosition.z);
        skill_icon_3.transform.localPosition = new Vector3(-1000, skill_icon_3.transform.localPosition.y, skill_icon_3.transform.localPosition.z);
        skill_icon_4.transform.localPosition = new Vector3(-1000, skill_icon_4.transform.localPosition.y, skill_icon_4.transform.localPosition.z);
        skill_icon_5.transform.localPosition = new Vector3(-1000, skill_icon_5.transform.localPosition.y, skill_icon_5.transform.localPosition.z);
        skill_icon_6.transform.localPosition = new Vector3(-1000, skill_icon_6.transform.localPosition.y, skill_icon_6.transform.localPosition.z);
        skill_icon_7.transform.localPosition = new Vector3(-1000, skill_icon_7.transform.localPosition.y, skill_icon_7.transform.localPosition.z);
        skill_icon_8.transform.localPosition = new Vector3(-1000, skill_icon_8.transform.localPosition.y, skill_icon_8.transform.localPosition.z);
        skill_icon_9.transform.localPosition = new Vector3(-1000, skill_icon_9.transform.localPosition.y, skill_icon_9.transform.localPosition.z);
        skill_icon_10.transform.localPosition = new Vector3(-1000, skill_icon_10.transform.localPosition.y, skill_icon_10.transform.localPosition.z);
    }









    /// <summary>
    /// Moves the shared hit effect to the row of skill num, plays its four sprite frames 0.03
    /// apart, then hides it with alpha 0, about 0.12 in all. Rows are 163 apart from y 33 down to
    /// -1434 in the order 1, 2, 8, 7, 4, 3, 6, 5, 9, 10, so the y follows the row order, not the
    /// skill number. A num outside 1 to 10 keeps the previous y.
    /// </summary>
    IEnumerator hit_effet_start(int num)
    {
        if (num == 1)
        {
            hit_effect_y_pos = 33;
        }
        if (num == 2)
        {
            hit_effect_y_pos = -130;
        }
        if (num == 8)
        {
            hit_effect_y_pos = -293;
        }
        if (num == 7)
        {
            hit_effect_y_pos = -456;
        }
        if (num == 4)
        {
            hit_effect_y_pos = -619;
        }
        if (num == 3)
        {
            hit_effect_y_pos = -782;
        }
        if (num == 6)
        {
            hit_effect_y_pos = -945;
        }
        if (num == 5)
        {
            hit_effect_y_pos = -1108;
        }
        if (num == 9)
        {
            hit_effect_y_pos = -1271;
        }
        if (num == 10)
        {
            hit_effect_y_pos = -1434;
        }


        // Only y changes; x and z keep the object's own values.
        hit_effect_obj.transform.localPosition = new Vector3(hit_effect_obj.transform.localPosition.x, hit_effect_y_pos, hit_effect_obj.transform.localPosition.z);

        // Made opaque first, since the previous run ended at alpha 0.
        hit_effect_Image.color = new Color(1, 1, 1, 1);
        hit_effect_Image.sprite = hit_effect_sprite_script.sprite_img[0];
        yield return wait_003;
        hit_effect_Image.sprite = hit_effect_sprite_script.sprite_img[1];
        yield return wait_003;
        hit_effect_Image.sprite = hit_effect_sprite_script.sprite_img[2];
        yield return wait_003;
        hit_effect_Image.sprite = hit_effect_sprite_script.sprite_img[3];
        yield return wait_003;
        // Hidden through alpha rather than deactivation, so the object stays active and ready for
        // the next run.
        hit_effect_Image.color = new Color(1, 1, 1, 0);

    }//IEnumerator hit_effet_start () {


}//public class canvas_skill_script : MonoBehaviour {
