/*
 * Prepares the invasion pop after a castle or tower is tapped. The label is matched only against
 * the stages of the map in chk_invasion_map_num, 38 per map and numbered on across maps (1–38 up
 * to 153–190). A match writes the shown amount, stage kind, stage number and monster index into
 * class fields, and opens invasion_pop only when invasion_clear_int equals the stage number minus
 * one. Each map then formats the amount, stores the label and derives castle_invasion_hp_max by
 * its own formula. Finally castle_select_string chooses the pop panels, and the letters a to d
 * open towers by clear count.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class invasion_script : MonoBehaviour
{
    /// <summary>
    /// Takes the tapped castle's label as text: a stage number such as "17", or one of the letters
    /// a to d for towers. Matching is exact string equality, so "017" or "17 " match no branch.
    /// Every tap runs the reset, the sounds, the map block for chk_invasion_map_num, the panel
    /// choice and the tower checks, in that order. A label that no branch of the current map
    /// matches still runs that block's closing lines, and the method returns nothing either way.
    /// </summary>
    public void castle_click(string what)
    {

        // The static counter is zeroed before any branch, so every tap clears it, whether the
        // castle is locked, already cleared, a tower, or a label that matches nothing.
        game_manager_script.sleep_chk_count = 0;
        // invasion_skill_chk_obj is hidden on every tap, and nothing later in this method shows it
        // again, whichever kind of stage is chosen.
        invasion_skill_chk_obj.SetActive(false);

        // Both sounds play through the sound_script singleton before any stage check, so a tap on
        // a locked castle sounds the same as one that opens the pop. The singleton must already be
        // set by the time a castle can be tapped.
        sound_script.sound_singleton.score_up_sound_play();
        sound_script.sound_singleton.pop_open_play();


        // Map 1 covers stages 1 to 38. castle_stage_num is set to the stage number, and the
        // health formula after the chain uses it. castle_select_num picks the stage kind: 0 is a
        // monster stage, 1 is a mana stage, and 2 to 5 is a gold stage whose look is chosen at
        // random.
        if (chk_invasion_map_num == 1)
        {

            // Each stage branch follows one pattern: set the amount or monster index, the kind and
            // the stage number, then activate invasion_pop only when invasion_clear_int equals the
            // stage number minus one. For stage 1 that value is 0, so with invasion_clear_int at 0
            // the pop opens, and at 1 or more it does not. The fields are overwritten whether or
            // not the pop opens, so tapping a locked or cleared stage still changes
            // castle_select_num, castle_stage_num and the health computed after the chain.
            if (what == "1")
            {
                // Map 1 amount fields are numbered by the stage itself, castle_1_k for stage k, so
                // stage 1 reads castle_1_1_gold and stage 35 reads castle_1_35_gold. Whatever
                // lands in select_pop_gold is formatted into invasion_pop_gold_text once the chain
                // ends.
                select_pop_gold = castle_1_1_gold;
                // Stages 1, 3, 5 and 6 fix the gold look instead of drawing it: 2 here, 4 for
                // stage 3, 3 for stage 5 and 5 for stage 6, so these four always show the same
                // look. Every later gold stage, in this map and the next four, draws it with
                // Random.Range.
                castle_select_num = 2;
                castle_stage_num = 1;
                if (game_manager_script.invasion_clear_int == 0)
                {
                    // invasion_pop is only ever activated in this method, never deactivated, so a
                    // tap that fails the check leaves the pop in whatever state it already had.
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "2")
            {
                // Monster stages assign no amount. They set monster_new_get_number instead, which
                // the monster panel after all maps uses as an index into the thumbnail sprites and
                // for the name lookup, and castle_select_num 0 marks the kind.
                castle_select_num = 0;
                castle_stage_num = 2;
                // Monster indexes in map 1 start at 4 and rise by one per monster stage: stage 2
                // gives 4, stage 4 gives 5, stage 7 gives 6, up to stage 38 giving 15, twelve
                // monster stages in all. Maps 2 to 5 carry the run on without a gap, from 16 to
                // 47.
                monster_new_get_number = 4;
                // With invasion_clear_int at 1 the pop opens here, while the same value leaves
                // stage 1 and stage 3 without it, since exactly one stage number equals the clear
                // count plus one.
                if (game_manager_script.invasion_clear_int == 1)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "3")
            {
                select_pop_gold = castle_1_3_gold;
                castle_select_num = 4;
                castle_stage_num = 3;
                if (game_manager_script.invasion_clear_int == 2)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "4")
            {
                castle_select_num = 0;
                castle_stage_num = 4;
                monster_new_get_number = 5;
                if (game_manager_script.invasion_clear_int == 3)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "5")
            {
                select_pop_gold = castle_1_5_gold;
                castle_select_num = 3;
                castle_stage_num = 5;
                if (game_manager_script.invasion_clear_int == 4)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "6")
            {
                select_pop_gold = castle_1_6_gold;
                castle_select_num = 5;
                castle_stage_num = 6;
                if (game_manager_script.invasion_clear_int == 5)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "7")
            {
                castle_select_num = 0;
                castle_stage_num = 7;
                monster_new_get_number = 6;
                if (game_manager_script.invasion_clear_int == 6)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "8")
            {
                select_pop_gold = castle_1_8_gold;
                // Random.Range with int arguments excludes the upper bound, so this yields 2, 3, 4
                // or 5, the four gold looks. The draw runs on every tap, so tapping the same
                // castle twice can give different looks, and it runs even when the pop stays shut.
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 8;
                if (game_manager_script.invasion_clear_int == 7)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "9")
            {
                select_pop_gold = castle_1_9_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 9;
                if (game_manager_script.invasion_clear_int == 8)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "10")
            {
                castle_select_num = 0;
                castle_stage_num = 10;
                monster_new_get_number = 7;
                if (game_manager_script.invasion_clear_int == 9)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "11")
            {
                select_pop_gold = castle_1_11_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 11;

                if (game_manager_script.invasion_clear_int == 10)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "12")
            {
                select_pop_gold = castle_1_12_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 12;
                if (game_manager_script.invasion_clear_int == 11)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "13")
            {
                select_pop_gold = castle_1_13_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 13;
                if (game_manager_script.invasion_clear_int == 12)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "14")
            {
                castle_select_num = 0;
                castle_stage_num = 14;
                monster_new_get_number = 8;
                if (game_manager_script.invasion_clear_int == 13)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "15")
            {
                // Mana stages put their mana field into select_pop_gold too, so one variable
                // carries either resource into the formatted text, and castle_select_num 1 marks
                // the kind. Map 1's mana stages are 15, 20, 25, 31 and 37; the pop for stage 15
                // opens when invasion_clear_int is 14.
                select_pop_gold = castle_1_15_mana;
                castle_select_num = 1;
                castle_stage_num = 15;
                if (game_manager_script.invasion_clear_int == 14)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "16")
            {
                select_pop_gold = castle_1_16_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 16;
                if (game_manager_script.invasion_clear_int == 15)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "17")
            {
                select_pop_gold = castle_1_17_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 17;
                if (game_manager_script.invasion_clear_int == 16)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "18")
            {
                castle_select_num = 0;
                castle_stage_num = 18;
                // Stage 18 shows monster 9. In map 1 the monster stages from 10 to 34 are four
                // apart (10, 14, 18, 22, 26, 30, 34), while those before 10, at 2, 4 and 7, and
                // those after 34, at 36 and 38, are closer together.
                monster_new_get_number = 9;
                if (game_manager_script.invasion_clear_int == 17)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "19")
            {
                select_pop_gold = castle_1_19_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 19;
                if (game_manager_script.invasion_clear_int == 18)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "20")
            {
                select_pop_gold = castle_1_20_mana;
                castle_select_num = 1;
                castle_stage_num = 20;
                if (game_manager_script.invasion_clear_int == 19)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "21")
            {
                select_pop_gold = castle_1_21_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 21;
                if (game_manager_script.invasion_clear_int == 20)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "22")
            {
                castle_select_num = 0;
                castle_stage_num = 22;
                monster_new_get_number = 10;
                if (game_manager_script.invasion_clear_int == 21)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "23")
            {
                select_pop_gold = castle_1_23_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 23;
                if (game_manager_script.invasion_clear_int == 22)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "24")
            {
                select_pop_gold = castle_1_24_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 24;
                if (game_manager_script.invasion_clear_int == 23)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "25")
            {
                select_pop_gold = castle_1_25_mana;
                castle_select_num = 1;
                castle_stage_num = 25;
                if (game_manager_script.invasion_clear_int == 24)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "26")
            {
                castle_select_num = 0;
                castle_stage_num = 26;
                monster_new_get_number = 11;
                if (game_manager_script.invasion_clear_int == 25)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "27")
            {
                select_pop_gold = castle_1_27_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 27;
                if (game_manager_script.invasion_clear_int == 26)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "28")
            {
                select_pop_gold = castle_1_28_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 28;
                if (game_manager_script.invasion_clear_int == 27)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "29")
            {
                select_pop_gold = castle_1_29_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 29;
                if (game_manager_script.invasion_clear_int == 28)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "30")
            {
                castle_select_num = 0;
                castle_stage_num = 30;
                monster_new_get_number = 12;
                if (game_manager_script.invasion_clear_int == 29)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "31")
            {
                // Stages 31 and 37 are the same positions at which maps 2 to 5 place their last
                // two mana stages, while map 1's first three mana stages, 15, 20 and 25, are five
                // apart and differ from the later maps' layout.
                select_pop_gold = castle_1_31_mana;
                castle_select_num = 1;
                castle_stage_num = 31;
                if (game_manager_script.invasion_clear_int == 30)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "32")
            {
                select_pop_gold = castle_1_32_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 32;

                if (game_manager_script.invasion_clear_int == 31)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "33")
            {
                select_pop_gold = castle_1_33_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 33;
                if (game_manager_script.invasion_clear_int == 32)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "34")
            {
                castle_select_num = 0;
                castle_stage_num = 34;
                monster_new_get_number = 13;
                if (game_manager_script.invasion_clear_int == 33)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "35")
            {
                select_pop_gold = castle_1_35_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 35;
                if (game_manager_script.invasion_clear_int == 34)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "36")
            {
                castle_select_num = 0;
                castle_stage_num = 36;
                monster_new_get_number = 14;
                if (game_manager_script.invasion_clear_int == 35)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "37")
            {
                select_pop_gold = castle_1_37_mana;
                castle_select_num = 1;
                castle_stage_num = 37;
                if (game_manager_script.invasion_clear_int == 36)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "38")
            {
                // Stage 38 ends map 1 with monster index 15 and opens when invasion_clear_int is
                // 37. A count of 38 is what both stage 39 in map 2 and tower a look for.
                castle_select_num = 0;
                castle_stage_num = 38;
                monster_new_get_number = 15;
                if (game_manager_script.invasion_clear_int == 37)
                {
                    invasion_pop.SetActive(true);
                }
            }
            // Runs after whichever branch matched, or after none. number_string_change_gold is
            // called first and the text is then read from the static
            // game_manager_script.number_string, so these two lines have to stay in this order. If
            // the label matched no map 1 branch, as for "39" or "a", select_pop_gold still holds
            // the value from an earlier tap and that value is what is shown.
            game_manager_script.game_manager_script_singleton.number_string_change_gold(select_pop_gold);
            invasion_pop_gold_text.text = game_manager_script.number_string;
            // castle_select_string takes the raw label even when no map 1 branch matched it. The
            // panel choice after all maps reads this field rather than what, while the tower
            // checks at the very end read what.
            castle_select_string = what;
            // For map 1 the formula works out to 300 + 7.8·n³ + n⁴, where n is castle_stage_num.
            // The 0.13m literal makes the sum decimal. For n = 1 it gives 300 + 7.8 + 1 = 308.8.
            // For n = 10 it gives 300 + 7800 + 10000 = 18100. For n = 38 it gives 300 + 428001.6 +
            // 2085136 = 2513437.6.
            castle_invasion_hp_max = 300 + (60 * castle_stage_num * castle_stage_num) * (castle_stage_num * 0.13m) + castle_stage_num * castle_stage_num * castle_stage_num * castle_stage_num;

        }

        // Map 2 covers stages 39 to 76 with fields castle_2_k for stage 38 + k, so stage 39 reads
        // castle_2_1_gold and stage 45 reads castle_2_7_mana. Maps 2 to 5 share one layout by
        // position in the map: monster stages at 5, 10, 15, 20, 25, 30, 34 and 38, mana stages at
        // 7, 16, 24, 31 and 37, and gold everywhere else. A field number that falls on a monster
        // position, such as castle_2_5 for stage 43, is never read here.
        if (chk_invasion_map_num == 2)
        {

            if (what == "39")
            {
                select_pop_gold = castle_2_1_gold;
                castle_select_num = Random.Range(2, 6);
                // castle_stage_num takes the stage's number across all maps, not its position in
                // the map, so the formulas of maps 2 to 5 receive 39 to 190. Map 2 has no level
                // test: stage 39 opens as soon as invasion_clear_int is 38, the same count that
                // unlocks tower a at the end of this method.
                castle_stage_num = 39;
                if (game_manager_script.invasion_clear_int == 38)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "40")
            {
                select_pop_gold = castle_2_2_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 40;
                if (game_manager_script.invasion_clear_int == 39)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "41")
            {
                select_pop_gold = castle_2_3_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 41;
                if (game_manager_script.invasion_clear_int == 40)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "42")
            {
                select_pop_gold = castle_2_4_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 42;
                if (game_manager_script.invasion_clear_int == 41)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "43")
            {
                castle_select_num = 0;
                castle_stage_num = 43;
                // Map 2's first monster stage carries the index run on at 16, one past stage 38's
                // 15; its eight monster stages, 43 to 76, take 16 to 23.
                monster_new_get_number = 16;
                if (game_manager_script.invasion_clear_int == 42)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "44")
            {
                select_pop_gold = castle_2_6_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 44;
                if (game_manager_script.invasion_clear_int == 43)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "45")
            {
                select_pop_gold = castle_2_7_mana;
                castle_select_num = 1;
                castle_stage_num = 45;
                if (game_manager_script.invasion_clear_int == 44)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "46")
            {
                select_pop_gold = castle_2_8_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 46;
                if (game_manager_script.invasion_clear_int == 45)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "47")
            {
                select_pop_gold = castle_2_9_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 47;
                if (game_manager_script.invasion_clear_int == 46)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "48")
            {
                castle_select_num = 0;
                castle_stage_num = 48;
                monster_new_get_number = 17;
                if (game_manager_script.invasion_clear_int == 47)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "49")
            {
                select_pop_gold = castle_2_11_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 49;
                if (game_manager_script.invasion_clear_int == 48)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "50")
            {
                select_pop_gold = castle_2_12_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 50;
                if (game_manager_script.invasion_clear_int == 49)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "51")
            {
                select_pop_gold = castle_2_13_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 51;
                if (game_manager_script.invasion_clear_int == 50)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "52")
            {
                select_pop_gold = castle_2_14_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 52;
                if (game_manager_script.invasion_clear_int == 51)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "53")
            {
                castle_select_num = 0;
                castle_stage_num = 53;
                monster_new_get_number = 18;
                if (game_manager_script.invasion_clear_int == 52)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "54")
            {
                // Stage 54 is position 16 of map 2 (54 − 38), hence castle_2_16_mana; it opens
                // when invasion_clear_int is 53.
                select_pop_gold = castle_2_16_mana;
                castle_select_num = 1;
                castle_stage_num = 54;
                if (game_manager_script.invasion_clear_int == 53)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "55")
            {
                select_pop_gold = castle_2_17_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 55;
                if (game_manager_script.invasion_clear_int == 54)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "56")
            {
                select_pop_gold = castle_2_18_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 56;
                if (game_manager_script.invasion_clear_int == 55)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "57")
            {
                select_pop_gold = castle_2_19_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 57;
                if (game_manager_script.invasion_clear_int == 56)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "58")
            {
                castle_select_num = 0;
                castle_stage_num = 58;
                monster_new_get_number = 19;
                if (game_manager_script.invasion_clear_int == 57)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "59")
            {
                select_pop_gold = castle_2_21_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 59;
                if (game_manager_script.invasion_clear_int == 58)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "60")
            {
                select_pop_gold = castle_2_22_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 60;
                if (game_manager_script.invasion_clear_int == 59)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "61")
            {
                select_pop_gold = castle_2_23_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 61;
                if (game_manager_script.invasion_clear_int == 60)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "62")
            {
                select_pop_gold = castle_2_24_mana;
                castle_select_num = 1;
                castle_stage_num = 62;
                if (game_manager_script.invasion_clear_int == 61)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "63")
            {
                castle_select_num = 0;
                castle_stage_num = 63;
                monster_new_get_number = 20;
                if (game_manager_script.invasion_clear_int == 62)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "64")
            {
                select_pop_gold = castle_2_26_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 64;
                if (game_manager_script.invasion_clear_int == 63)
                {
                    invasion_pop.SetActive(true);
                }
            }


            else if (what == "65")
            {
                select_pop_gold = castle_2_27_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 65;
                if (game_manager_script.invasion_clear_int == 64)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "66")
            {
                select_pop_gold = castle_2_28_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 66;
                if (game_manager_script.invasion_clear_int == 65)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "67")
            {
                select_pop_gold = castle_2_29_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 67;
                if (game_manager_script.invasion_clear_int == 66)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "68")
            {
                castle_select_num = 0;
                castle_stage_num = 68;
                monster_new_get_number = 21;
                if (game_manager_script.invasion_clear_int == 67)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "69")
            {
                select_pop_gold = castle_2_31_mana;
                castle_select_num = 1;
                castle_stage_num = 69;
                if (game_manager_script.invasion_clear_int == 68)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "70")
            {
                select_pop_gold = castle_2_32_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 70;
                if (game_manager_script.invasion_clear_int == 69)
                {
                    invasion_pop.SetActive(true);
                }
            }



            else if (what == "71")
            {
                select_pop_gold = castle_2_33_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 71;
                if (game_manager_script.invasion_clear_int == 70)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "72")
            {
                // Stage 72 is position 34 of map 2, four after the monster stage at 30 where the
                // earlier ones are five apart; the same 30, 34, 38 close repeats in maps 3 to 5.
                castle_select_num = 0;
                castle_stage_num = 72;
                monster_new_get_number = 22;
                if (game_manager_script.invasion_clear_int == 71)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "73")
            {
                select_pop_gold = castle_2_35_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 73;
                if (game_manager_script.invasion_clear_int == 72)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "74")
            {
                select_pop_gold = castle_2_36_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 74;
                if (game_manager_script.invasion_clear_int == 73)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "75")
            {
                select_pop_gold = castle_2_37_mana;
                castle_select_num = 1;
                castle_stage_num = 75;
                if (game_manager_script.invasion_clear_int == 74)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "76")
            {
                castle_select_num = 0;
                castle_stage_num = 76;
                // Stage 76 ends map 2 with monster index 23. A clear count of 76 is what both
                // stage 77's gate and tower b check for.
                monster_new_get_number = 23;
                if (game_manager_script.invasion_clear_int == 75)
                {
                    invasion_pop.SetActive(true);
                }
            }
            game_manager_script.game_manager_script_singleton.number_string_change_gold(select_pop_gold);
            invasion_pop_gold_text.text = game_manager_script.number_string;
            // As in map 1, castle_select_string takes the label whether or not a map 2 branch
            // matched. A map 1 label such as "17" tapped while chk_invasion_map_num is 2 is stored
            // unmatched and, being on neither list below, gets the gold-stage panels.
            castle_select_string = what;
            // invasion_castle_hp_plus_set runs before the next line reads invasion_castle_hp_plus,
            // so whatever it sets is in place for this stage's health. Map 1 neither calls it nor
            // reads that value, so it only affects maps 2 to 5.
            invasion_castle_hp_plus_set();
            // Works out to (520 + 2p) · 0.1 · n³, with p for invasion_castle_hp_plus and n for
            // castle_stage_num; the 0.1m literal turns the product decimal. With p = 0, stage 39
            // gives 520 × 5,931.9 = 3,084,588 and stage 76 gives 520 × 43,897.6 = 22,826,752. Each
            // unit of p adds 0.2 · n³, which is 11,863.8 at stage 39. Against the map 1 value at
            // stage 38, stage 39 is about 23 percent higher at p = 0.
            castle_invasion_hp_max = (520 + invasion_castle_hp_plus * 2) * (castle_stage_num * castle_stage_num * (castle_stage_num * 0.1m));

        }
        // Map 3 covers stages 77 to 114 with fields castle_3_k for stage 76 + k, in the shared
        // layout: stage 81 (position 5) is its first monster stage and stage 83 (position 7) its
        // first mana stage. Only its first stage adds a player-level test to the gate.
        if (chk_invasion_map_num == 3)
        {

            if (what == "77")
            {
                select_pop_gold = castle_3_1_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 77;
                if (game_manager_script.invasion_clear_int == 76)
                {
                    // Reached only when stage 77 is the next stage, with invasion_clear_int at 76.
                    // player_lv must be at least 150: at 150 the pop opens, at 149
                    // player_lv_no_pop_open(1) runs instead and invasion_pop is not activated
                    // here. The level is read only for this tap, and nothing in this method stores
                    // the outcome.
                    if (game_manager_script.player_lv >= 150)
                    {
                        invasion_pop.SetActive(true);
                    }

                    else
                    {
                        // Called with 1 here and with 2 at stage 115; these are the only two calls
                        // in this method, one for each level gate.
                        player_lv_no_pop_open(1);

                    }
                }
            }

            else if (what == "78")
            {
                select_pop_gold = castle_3_2_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 78;
                if (game_manager_script.invasion_clear_int == 77)
                {
                    // Stage 78 uses the plain gate with no level test, so invasion_clear_int at 77
                    // alone opens the pop, whatever player_lv is.
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "79")
            {
                select_pop_gold = castle_3_3_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 79;
                if (game_manager_script.invasion_clear_int == 78)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "80")
            {
                select_pop_gold = castle_3_4_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 80;
                if (game_manager_script.invasion_clear_int == 79)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "81")
            {
                castle_select_num = 0;
                castle_stage_num = 81;
                // Index 24 carries on from map 2's last, 23; map 3's monster stages 81, 86, 91,
                // 96, 101, 106, 110 and 114 take 24 to 31.
                monster_new_get_number = 24;
                if (game_manager_script.invasion_clear_int == 80)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "82")
            {
                select_pop_gold = castle_3_6_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 82;
                if (game_manager_script.invasion_clear_int == 81)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "83")
            {
                // Stage 83 is position 7 of map 3 (83 − 76), hence castle_3_7_mana; every mana
                // field name in maps 2 to 5 ends in 7, 16, 24, 31 or 37 for the same reason.
                select_pop_gold = castle_3_7_mana;
                castle_select_num = 1;
                castle_stage_num = 83;
                if (game_manager_script.invasion_clear_int == 82)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "84")
            {
                select_pop_gold = castle_3_8_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 84;
                if (game_manager_script.invasion_clear_int == 83)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "85")
            {
                select_pop_gold = castle_3_9_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 85;
                if (game_manager_script.invasion_clear_int == 84)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "86")
            {
                castle_select_num = 0;
                castle_stage_num = 86;
                monster_new_get_number = 25;
                if (game_manager_script.invasion_clear_int == 85)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "87")
            {
                select_pop_gold = castle_3_11_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 87;
                if (game_manager_script.invasion_clear_int == 86)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "88")
            {
                select_pop_gold = castle_3_12_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 88;
                if (game_manager_script.invasion_clear_int == 87)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "89")
            {
                select_pop_gold = castle_3_13_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 89;
                if (game_manager_script.invasion_clear_int == 88)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "90")
            {
                select_pop_gold = castle_3_14_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 90;
                if (game_manager_script.invasion_clear_int == 89)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "91")
            {
                castle_select_num = 0;
                castle_stage_num = 91;
                monster_new_get_number = 26;
                if (game_manager_script.invasion_clear_int == 90)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "92")
            {
                select_pop_gold = castle_3_16_mana;
                castle_select_num = 1;
                castle_stage_num = 92;
                if (game_manager_script.invasion_clear_int == 91)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "93")
            {
                select_pop_gold = castle_3_17_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 93;
                if (game_manager_script.invasion_clear_int == 92)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "94")
            {
                select_pop_gold = castle_3_18_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 94;
                if (game_manager_script.invasion_clear_int == 93)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "95")
            {
                select_pop_gold = castle_3_19_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 95;
                if (game_manager_script.invasion_clear_int == 94)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "96")
            {
                castle_select_num = 0;
                castle_stage_num = 96;
                monster_new_get_number = 27;
                if (game_manager_script.invasion_clear_int == 95)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "97")
            {
                select_pop_gold = castle_3_21_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 97;
                if (game_manager_script.invasion_clear_int == 96)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "98")
            {
                select_pop_gold = castle_3_22_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 98;
                if (game_manager_script.invasion_clear_int == 97)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "99")
            {
                select_pop_gold = castle_3_23_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 99;
                if (game_manager_script.invasion_clear_int == 98)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "100")
            {
                select_pop_gold = castle_3_24_mana;
                castle_select_num = 1;
                // Stage 100 is position 24 of map 3 and opens when invasion_clear_int is 99. Its
                // n⁴ is exactly 100,000,000, so with invasion_castle_hp_plus at 0 the map 3
                // formula gives 900 × 0.02 × 10⁸ = 1,800,000,000.
                castle_stage_num = 100;
                if (game_manager_script.invasion_clear_int == 99)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "101")
            {
                castle_select_num = 0;
                castle_stage_num = 101;
                // Stage 101 is position 25 of map 3 and takes index 28, eight more than stage 63
                // at the same position in map 2 (20). Maps 2 to 5 each have eight monster stages,
                // so the same position gains 8 per map: 139 gets 36 and 177 gets 44.
                monster_new_get_number = 28;
                if (game_manager_script.invasion_clear_int == 100)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "102")
            {
                select_pop_gold = castle_3_26_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 102;
                if (game_manager_script.invasion_clear_int == 101)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "103")
            {
                select_pop_gold = castle_3_27_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 103;
                if (game_manager_script.invasion_clear_int == 102)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "104")
            {
                select_pop_gold = castle_3_28_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 104;
                if (game_manager_script.invasion_clear_int == 103)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "105")
            {
                select_pop_gold = castle_3_29_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 105;
                if (game_manager_script.invasion_clear_int == 104)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "106")
            {
                castle_select_num = 0;
                castle_stage_num = 106;
                monster_new_get_number = 29;
                if (game_manager_script.invasion_clear_int == 105)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "107")
            {
                select_pop_gold = castle_3_31_mana;
                castle_select_num = 1;
                castle_stage_num = 107;
                if (game_manager_script.invasion_clear_int == 106)
                {
                    invasion_pop.SetActive(true);
                }
            }



            else if (what == "108")
            {
                select_pop_gold = castle_3_32_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 108;

                if (game_manager_script.invasion_clear_int == 107)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "109")
            {
                select_pop_gold = castle_3_33_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 109;
                if (game_manager_script.invasion_clear_int == 108)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "110")
            {
                castle_select_num = 0;
                castle_stage_num = 110;
                monster_new_get_number = 30;
                if (game_manager_script.invasion_clear_int == 109)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "111")
            {
                select_pop_gold = castle_3_35_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 111;
                if (game_manager_script.invasion_clear_int == 110)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "112")
            {
                select_pop_gold = castle_3_36_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 112;
                if (game_manager_script.invasion_clear_int == 111)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "113")
            {
                select_pop_gold = castle_3_37_mana;
                castle_select_num = 1;
                castle_stage_num = 113;
                if (game_manager_script.invasion_clear_int == 112)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "114")
            {
                castle_select_num = 0;
                castle_stage_num = 114;
                // Stage 114 ends map 3 with monster index 31; a clear count of 114 is what stage
                // 115's gate and tower c look for.
                monster_new_get_number = 31;
                if (game_manager_script.invasion_clear_int == 113)
                {
                    invasion_pop.SetActive(true);
                }
            }

            // Map 3's closing lines repeat map 2's: format the amount, store the label, run the
            // hp-plus setup, then the health formula, here with constants 900 and 5 and one more
            // power of n.
            game_manager_script.game_manager_script_singleton.number_string_change_gold(select_pop_gold);
            invasion_pop_gold_text.text = game_manager_script.number_string;
            castle_select_string = what;
            invasion_castle_hp_plus_set();
            // Works out to (900 + 5p) · 0.02 · n⁴, made decimal by the 0.02m literal. With p = 0,
            // stage 77 gives 18 × 35,153,041 = 632,754,738, about 27.7 times map 2's stage 76, and
            // stage 114 gives 18 × 168,896,016 = 3,040,128,288. Each unit of p adds 0.1 · n⁴, so
            // 3,515,304.1 at stage 77.
            castle_invasion_hp_max = (900 + invasion_castle_hp_plus * 5) * (castle_stage_num * castle_stage_num * castle_stage_num * (castle_stage_num * 0.02m));


        }
        // Map 4 covers stages 115 to 152 with fields castle_4_k for stage 114 + k, in the same
        // layout as maps 2 and 3, and, like map 3, puts a level test on its first stage only.
        if (chk_invasion_map_num == 4)
        {

            if (what == "115")
            {
                select_pop_gold = castle_4_1_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 115;
                if (game_manager_script.invasion_clear_int == 114)
                {
                    // The second level gate: with invasion_clear_int at 114, stage 115 opens only
                    // when player_lv is 350 or more; at 349 player_lv_no_pop_open(2) runs instead.
                    // The threshold is 200 above map 3's 150. Both level gates sit inside the
                    // clear-count check, so tapping stage 115 at a clear count of 113 or 115 does
                    // nothing whatever the level.
                    if (game_manager_script.player_lv >= 350)
                    {
                        invasion_pop.SetActive(true);
                    }
                    
                    
                    else
                    {
                        player_lv_no_pop_open(2);
                    }
                }
            }
            
            else if (what == "116")
            {
                select_pop_gold = castle_4_2_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 116;
                if (game_manager_script.invasion_clear_int == 115)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "117")
            {
                select_pop_gold = castle_4_3_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 117;
                if (game_manager_script.invasion_clear_int == 116)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "118")
            {
                select_pop_gold = castle_4_4_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 118;
                if (game_manager_script.invasion_clear_int == 117)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "119")
            {
                castle_select_num = 0;
                castle_stage_num = 119;
                // Map 4's monster indexes run 32 to 39 over stages 119, 124, 129, 134, 139, 144,
                // 148 and 152.
                monster_new_get_number = 32;
                if (game_manager_script.invasion_clear_int == 118)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "120")
            {
                select_pop_gold = castle_4_6_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 120;
                if (game_manager_script.invasion_clear_int == 119)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "121")
            {
                select_pop_gold = castle_4_7_mana;
                castle_select_num = 1;
                castle_stage_num = 121;
                if (game_manager_script.invasion_clear_int == 120)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "122")
            {
                select_pop_gold = castle_4_8_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 122;
                if (game_manager_script.invasion_clear_int == 121)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "123")
            {
                select_pop_gold = castle_4_9_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 123;
                if (game_manager_script.invasion_clear_int == 122)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "124")
            {
                castle_select_num = 0;
                castle_stage_num = 124;
                monster_new_get_number = 33;
                if (game_manager_script.invasion_clear_int == 123)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "125")
            {
                select_pop_gold = castle_4_11_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 125;
                if (game_manager_script.invasion_clear_int == 124)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "126")
            {
                select_pop_gold = castle_4_12_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 126;
                if (game_manager_script.invasion_clear_int == 125)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "127")
            {
                select_pop_gold = castle_4_13_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 127;
                if (game_manager_script.invasion_clear_int == 126)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "128")
            {
                select_pop_gold = castle_4_14_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 128;
                if (game_manager_script.invasion_clear_int == 127)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "129")
            {
                castle_select_num = 0;
                castle_stage_num = 129;
                monster_new_get_number = 34;
                if (game_manager_script.invasion_clear_int == 128)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "130")
            {
                select_pop_gold = castle_4_16_mana;
                castle_select_num = 1;
                castle_stage_num = 130;
                if (game_manager_script.invasion_clear_int == 129)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "131")
            {
                select_pop_gold = castle_4_17_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 131;
                if (game_manager_script.invasion_clear_int == 130)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "132")
            {
                select_pop_gold = castle_4_18_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 132;
                if (game_manager_script.invasion_clear_int == 131)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "133")
            {
                select_pop_gold = castle_4_19_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 133;
                if (game_manager_script.invasion_clear_int == 132)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "134")
            {
                castle_select_num = 0;
                castle_stage_num = 134;
                monster_new_get_number = 35;
                if (game_manager_script.invasion_clear_int == 133)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "135")
            {
                select_pop_gold = castle_4_21_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 135;
                if (game_manager_script.invasion_clear_int == 134)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "136")
            {
                select_pop_gold = castle_4_22_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 136;
                if (game_manager_script.invasion_clear_int == 135)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "137")
            {
                select_pop_gold = castle_4_23_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 137;
                if (game_manager_script.invasion_clear_int == 136)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "138")
            {
                select_pop_gold = castle_4_24_mana;
                castle_select_num = 1;
                castle_stage_num = 138;
                if (game_manager_script.invasion_clear_int == 137)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "139")
            {
                castle_select_num = 0;
                castle_stage_num = 139;
                monster_new_get_number = 36;
                if (game_manager_script.invasion_clear_int == 138)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "140")
            {
                select_pop_gold = castle_4_26_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 140;
                if (game_manager_script.invasion_clear_int == 139)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "141")
            {
                select_pop_gold = castle_4_27_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 141;
                if (game_manager_script.invasion_clear_int == 140)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "142")
            {
                select_pop_gold = castle_4_28_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 142;
                if (game_manager_script.invasion_clear_int == 141)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "143")
            {
                select_pop_gold = castle_4_29_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 143;
                if (game_manager_script.invasion_clear_int == 142)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "144")
            {
                castle_select_num = 0;
                castle_stage_num = 144;
                monster_new_get_number = 37;
                if (game_manager_script.invasion_clear_int == 143)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "145")
            {
                select_pop_gold = castle_4_31_mana;
                castle_select_num = 1;
                castle_stage_num = 145;
                if (game_manager_script.invasion_clear_int == 144)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "146")
            {
                select_pop_gold = castle_4_32_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 146;

                if (game_manager_script.invasion_clear_int == 145)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "147")
            {
                select_pop_gold = castle_4_33_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 147;
                if (game_manager_script.invasion_clear_int == 146)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "148")
            {
                castle_select_num = 0;
                castle_stage_num = 148;
                monster_new_get_number = 38;
                if (game_manager_script.invasion_clear_int == 147)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "149")
            {
                select_pop_gold = castle_4_35_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 149;
                if (game_manager_script.invasion_clear_int == 148)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "150")
            {
                select_pop_gold = castle_4_36_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 150;
                if (game_manager_script.invasion_clear_int == 149)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "151")
            {
                select_pop_gold = castle_4_37_mana;
                castle_select_num = 1;
                castle_stage_num = 151;
                if (game_manager_script.invasion_clear_int == 150)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "152")
            {
                castle_select_num = 0;
                castle_stage_num = 152;
                // Stage 152 ends map 4 with monster index 39; a clear count of 152 is what stage
                // 153 and tower d look for.
                monster_new_get_number = 39;
                if (game_manager_script.invasion_clear_int == 151)
                {
                    invasion_pop.SetActive(true);
                }
            }

            game_manager_script.game_manager_script_singleton.number_string_change_gold(select_pop_gold);
            invasion_pop_gold_text.text = game_manager_script.number_string;
            castle_select_string = what;
            // As in maps 2 and 3, the hp-plus setup runs right before the health formula. Map 4
            // weights invasion_castle_hp_plus by 7, against 2 in map 2, 5 in map 3 and 20 in map
            // 5.
            invasion_castle_hp_plus_set();
            // Works out to (1500 + 7p) · n⁴. No decimal literal appears, so unlike maps 1 to 3 the
            // arithmetic type here comes from the declared types of invasion_castle_hp_plus and
            // castle_stage_num; the product is built left to right, the bracket first and then one
            // factor of n at a time. The stage part n⁴ is 174,900,625 at n = 115 and 533,794,816
            // at n = 152, and each unit of p adds 7 · n⁴.
            castle_invasion_hp_max = (1500 + invasion_castle_hp_plus * 7) * castle_stage_num * castle_stage_num * castle_stage_num * castle_stage_num;



        }

        // Map 5 covers stages 153 to 190 with fields castle_5_k for stage 152 + k, and is the last
        // map this method handles. A chk_invasion_map_num outside 1 to 5 matches no block, so
        // castle_select_string keeps its previous value and the panel choice below works from
        // that.
        if (chk_invasion_map_num == 5)
        {

            if (what == "153")
            {
                select_pop_gold = castle_5_1_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 153;
                // No level test at stage 153: unlike the first stages of maps 3 and 4, the plain
                // gate alone decides, opening when invasion_clear_int is 152.
                if (game_manager_script.invasion_clear_int == 152)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "154")
            {
                select_pop_gold = castle_5_2_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 154;
                if (game_manager_script.invasion_clear_int == 153)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "155")
            {
                select_pop_gold = castle_5_3_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 155;
                if (game_manager_script.invasion_clear_int == 154)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "156")
            {
                select_pop_gold = castle_5_4_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 156;
                if (game_manager_script.invasion_clear_int == 155)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "157")
            {
                castle_select_num = 0;
                castle_stage_num = 157;
                // Map 5's monster indexes run 40 to 47 over stages 157 to 190. 47, at stage 190,
                // is the highest index this method writes, so the monster thumbnail sprites need
                // at least 48 entries for the direct indexing in the monster panel.
                monster_new_get_number = 40;
                if (game_manager_script.invasion_clear_int == 156)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "158")
            {
                select_pop_gold = castle_5_6_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 158;
                if (game_manager_script.invasion_clear_int == 157)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "159")
            {
                select_pop_gold = castle_5_7_mana;
                castle_select_num = 1;
                castle_stage_num = 159;
                if (game_manager_script.invasion_clear_int == 158)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "160")
            {
                select_pop_gold = castle_5_8_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 160;
                if (game_manager_script.invasion_clear_int == 159)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "161")
            {
                select_pop_gold = castle_5_9_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 161;
                if (game_manager_script.invasion_clear_int == 160)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "162")
            {
                castle_select_num = 0;
                castle_stage_num = 162;
                monster_new_get_number = 41;
                if (game_manager_script.invasion_clear_int == 161)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "163")
            {
                select_pop_gold = castle_5_11_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 163;
                if (game_manager_script.invasion_clear_int == 162)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "164")
            {
                select_pop_gold = castle_5_12_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 164;
                if (game_manager_script.invasion_clear_int == 163)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "165")
            {
                select_pop_gold = castle_5_13_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 165;
                if (game_manager_script.invasion_clear_int == 164)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "166")
            {
                select_pop_gold = castle_5_14_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 166;
                if (game_manager_script.invasion_clear_int == 165)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "167")
            {
                castle_select_num = 0;
                castle_stage_num = 167;
                monster_new_get_number = 42;
                if (game_manager_script.invasion_clear_int == 166)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "168")
            {
                select_pop_gold = castle_5_16_mana;
                castle_select_num = 1;
                castle_stage_num = 168;
                if (game_manager_script.invasion_clear_int == 167)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "169")
            {
                select_pop_gold = castle_5_17_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 169;
                if (game_manager_script.invasion_clear_int == 168)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "170")
            {
                select_pop_gold = castle_5_18_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 170;
                if (game_manager_script.invasion_clear_int == 169)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "171")
            {
                select_pop_gold = castle_5_19_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 171;
                if (game_manager_script.invasion_clear_int == 170)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "172")
            {
                castle_select_num = 0;
                castle_stage_num = 172;
                monster_new_get_number = 43;
                if (game_manager_script.invasion_clear_int == 171)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "173")
            {
                select_pop_gold = castle_5_21_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 173;
                if (game_manager_script.invasion_clear_int == 172)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "174")
            {
                select_pop_gold = castle_5_22_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 174;
                if (game_manager_script.invasion_clear_int == 173)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "175")
            {
                select_pop_gold = castle_5_23_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 175;
                if (game_manager_script.invasion_clear_int == 174)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "176")
            {
                select_pop_gold = castle_5_24_mana;
                castle_select_num = 1;
                castle_stage_num = 176;
                if (game_manager_script.invasion_clear_int == 175)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "177")
            {
                castle_select_num = 0;
                castle_stage_num = 177;
                monster_new_get_number = 44;
                if (game_manager_script.invasion_clear_int == 176)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "178")
            {
                select_pop_gold = castle_5_26_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 178;
                if (game_manager_script.invasion_clear_int == 177)
                {
                    invasion_pop.SetActive(true);
                }
            }


            else if (what == "179")
            {
                select_pop_gold = castle_5_27_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 179;
                if (game_manager_script.invasion_clear_int == 178)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "180")
            {
                select_pop_gold = castle_5_28_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 180;
                if (game_manager_script.invasion_clear_int == 179)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "181")
            {
                select_pop_gold = castle_5_29_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 181;
                if (game_manager_script.invasion_clear_int == 180)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "182")
            {
                castle_select_num = 0;
                castle_stage_num = 182;
                monster_new_get_number = 45;
                if (game_manager_script.invasion_clear_int == 181)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "183")
            {
                select_pop_gold = castle_5_31_mana;
                castle_select_num = 1;
                castle_stage_num = 183;
                if (game_manager_script.invasion_clear_int == 182)
                {
                    invasion_pop.SetActive(true);
                }
            }

            else if (what == "184")
            {
                select_pop_gold = castle_5_32_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 184;

                if (game_manager_script.invasion_clear_int == 183)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "185")
            {
                select_pop_gold = castle_5_33_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 185;
                if (game_manager_script.invasion_clear_int == 184)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "186")
            {
                castle_select_num = 0;
                castle_stage_num = 186;
                monster_new_get_number = 46;
                if (game_manager_script.invasion_clear_int == 185)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "187")
            {
                select_pop_gold = castle_5_35_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 187;
                if (game_manager_script.invasion_clear_int == 186)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "188")
            {
                select_pop_gold = castle_5_36_gold;
                castle_select_num = Random.Range(2, 6);
                castle_stage_num = 188;
                if (game_manager_script.invasion_clear_int == 187)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "189")
            {
                // Stage 189 is the last mana stage this method handles, position 37 of map 5,
                // reading castle_5_37_mana.
                select_pop_gold = castle_5_37_mana;
                castle_select_num = 1;
                castle_stage_num = 189;
                if (game_manager_script.invasion_clear_int == 188)
                {
                    invasion_pop.SetActive(true);
                }
            }
            else if (what == "190")
            {
                castle_select_num = 0;
                castle_stage_num = 190;
                // Stage 190 is the last stage this method handles, opening when invasion_clear_int
                // is 189; no later check reads a clear count of 190.
                monster_new_get_number = 47;
                if (game_manager_script.invasion_clear_int == 189)
                {
                    invasion_pop.SetActive(true);
                }
            }

            game_manager_script.game_manager_script_singleton.number_string_change_gold(select_pop_gold);
            invasion_pop_gold_text.text = game_manager_script.number_string;
            // Map 5's closing lines match maps 2 to 4 step for step; only the constants in the
            // formula differ, 2000 and 20 where map 4 uses 1500 and 7, and the stage part gains a
            // fifth power.
            castle_select_string = what;
            invasion_castle_hp_plus_set();
            // Works out to (2000 + 20p) · n⁵, again with no decimal literal and built left to
            // right from the bracket, so the result type follows the declared field types as in
            // map 4. The stage part n⁵ is 83,841,135,993 at n = 153, more than 150 times n⁴ at map
            // 4's last stage, and each unit of p adds 20 · n⁵.
            castle_invasion_hp_max = (2000 + invasion_castle_hp_plus * 20) * castle_stage_num * castle_stage_num * castle_stage_num * castle_stage_num * castle_stage_num;

        }
        
        
        // print is MonoBehaviour's shortcut to Debug.Log, writing the health to the Unity console
        // on every tap, including taps that matched no stage and so carry the value from an
        // earlier one.
        print("castle_invasion_hp_max = " + castle_invasion_hp_max);


        // chk_tower_battle is cleared on every tap and set again only in the tower branch below,
        // so any stage tap after a tower tap turns it off.
        chk_tower_battle = false;
        // The stage kind is decided again here from castle_select_string, by hard-coded lists that
        // must match the branches above: this one holds the 44 monster stages, the next the 25
        // mana stages. castle_select_num is not consulted, so a stage turned into a monster stage
        // in its branch but left off this list would get the gold-stage panels. The lists test the
        // stored string, so a label stored while no branch matched, such as "2" tapped with
        // chk_invasion_map_num at 3, still lands here.
        if (castle_select_string == "2" || castle_select_string == "4" || castle_select_string == "7" || castle_select_string == "10" || castle_select_string == "14" || castle_select_string == "18" || castle_select_string == "22" || castle_select_string == "26" || castle_select_string == "30" || castle_select_string == "34" || castle_select_string == "36" || castle_select_string == "38" || castle_select_string == "43" || castle_select_string == "48" ||
            castle_select_string == "53" || castle_select_string == "58" || castle_select_string == "63" || castle_select_string == "68" || castle_select_string == "72" || castle_select_string == "76" || castle_select_string == "81" || castle_select_string == "86" || castle_select_string == "91" || castle_select_string == "96" || castle_select_string == "101" || castle_select_string == "106" || castle_select_string == "110" || castle_select_string == "114" || castle_select_string == "119" || castle_select_string == "124" ||
            castle_select_string == "129" || castle_select_string == "134" || castle_select_string == "139" || castle_select_string == "144" || castle_select_string == "148" || castle_select_string == "152" || castle_select_string == "157" || castle_select_string == "162" || castle_select_string == "167" || castle_select_string == "172" || castle_select_string == "177" || castle_select_string == "182" || castle_select_string == "186" || castle_select_string == "190")
        {
            // The monster panel is shown while the mana icon and tower panel are hidden, so moving
            // from a mana or tower tap to a monster tap never leaves two panels up.
            pop_monster_obj.SetActive(true);

            invasion_pop_mana_icon_obj.SetActive(false);
            tower_pop_obj.SetActive(false);

            // monster_new_get_number indexes sprite_img directly and must be a valid index there.
            // For a label that reached this list through its own map's branch, it is the value
            // that branch just set.
            pop_monster_thum_Image.sprite = monster_thum_sprite_script.sprite_img[monster_new_get_number];

            // The name is read from the static select_monster_name right after monster_name_set is
            // called with the same index, so the call has to stay before the read.
            text_script.text_script_singlton.monster_name_set(monster_new_get_number);
            pop_monster_name_text.text = text_script.select_monster_name;

            // Monster stages use title sprite 1, and all other castles use 0. The tower branch
            // leaves the title as it was set by the last tap.
            invasion_top_title_Image.sprite = invasion_top_title_sprite_script.sprite_img[1];


        }

        else if (castle_select_string == "15" || castle_select_string == "20" || castle_select_string == "25" || castle_select_string == "31" || castle_select_string == "37" || castle_select_string == "45" || castle_select_string == "54" || castle_select_string == "62" ||
                 castle_select_string == "69" || castle_select_string == "75" || castle_select_string == "83" || castle_select_string == "92" || castle_select_string == "100" || castle_select_string == "107" || castle_select_string == "113" || castle_select_string == "121" || castle_select_string == "130" || castle_select_string == "138" ||
                 castle_select_string == "145" || castle_select_string == "151" || castle_select_string == "159" || castle_select_string == "168" || castle_select_string == "176" || castle_select_string == "183" || castle_select_string == "189")
        {

            // Mana pop: the 25 mana stages listed above show the mana icon with title sprite 0 and
            // hide the monster and tower panels. The list mirrors the branches that set
            // castle_select_num to 1, and any change to one needs the same change to the other.
            pop_monster_obj.SetActive(false);

            invasion_pop_mana_icon_obj.SetActive(true);
            tower_pop_obj.SetActive(false);
            invasion_top_title_Image.sprite = invasion_top_title_sprite_script.sprite_img[0];
        }
        else if (castle_select_string == "a" || castle_select_string == "b" || castle_select_string == "c" || castle_select_string == "d")
        {

            // Tower pop for the letters a to d. castle_select_string holds a letter only if one of
            // the five map blocks ran on this tap: the letter matches no stage branch but is still
            // stored by that block's closing lines. Those lines also recompute
            // castle_invasion_hp_max from the castle_stage_num left by the last stage tap. Only
            // this branch sets chk_tower_battle to true.
            pop_monster_obj.SetActive(false);

            invasion_pop_mana_icon_obj.SetActive(false);
            tower_pop_obj.SetActive(true);

            chk_tower_battle = true;
        }

        else
        {

            // Everything else lands here: the gold stages, whose castle_select_num of 2 to 5 is
            // set in the branches but not read in this method, and any stored label on none of the
            // three lists. The monster and tower panels and the mana icon hide, and title sprite 0
            // is used, as in the mana branch.
            invasion_pop_mana_icon_obj.SetActive(false);
            invasion_top_title_Image.sprite = invasion_top_title_sprite_script.sprite_img[0];
            pop_monster_obj.SetActive(false);
            tower_pop_obj.SetActive(false);
        }


        // Tower checks read what rather than castle_select_string and compare with at least, not
        // equal. A tower therefore stays openable once reached, unlike a stage, which opens only
        // while it is the next one. Tower a needs invasion_clear_int of 38 or more, the number of
        // map 1's last stage; at 37 it stays shut. These checks run after the panels are set, so
        // the tower panel is already in place when invasion_pop activates.
        if (what == "a" && game_manager_script.invasion_clear_int >= 38)
        {
            invasion_pop.SetActive(true);
        }
        // Tower b needs 76, the number of map 2's last stage; each tower threshold is 38 higher
        // than the one before, one full map.
        if (what == "b" && game_manager_script.invasion_clear_int >= 76)
        {
            invasion_pop.SetActive(true);
        }
        // Tower c needs 114, the end of map 3. These checks do not look at chk_invasion_map_num,
        // so a letter opens its tower from any map once the count is reached, even though
        // castle_select_string only takes the letter when a map block runs.
        if (what == "c" && game_manager_script.invasion_clear_int >= 114)
        {
            invasion_pop.SetActive(true);
        }
        // Tower d needs 152, the end of map 4; no tower check uses 190, the last stage of map 5.
        if (what == "d" && game_manager_script.invasion_clear_int >= 152)
        {
            invasion_pop.SetActive(true);
        }

    }

}
