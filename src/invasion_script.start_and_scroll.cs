/*
 * Builds a fixed reward table at startup, drives two map bars each physics step, switches between
 * five zone panels, and pays out passive income once a minute. Start fills per-stage gold payouts
 * from a quadratic in one running counter, plus hard-coded mana values at some stages. It then
 * hides the tower-battle objects and starts the payout coroutine. FixedUpdate acts only while the
 * game state is "map" and invasion_start_bool is true. The scroll_N_view methods unlock in steps
 * of 38 on invasion_clear_int, and each keeps exactly one panel active.
 */
using System.Collections;
using UnityEngine;

public partial class invasion_script : MonoBehaviour
{
	private void Start()
	{
		// Orange-yellow (R 1, G 0.8, B 0); set once here for use elsewhere in the class.
		color_yellow = new Color(1f, 0.8f, 0f);
		// Starting rate for zone 1; it is raised by 2 before each later zone, giving 5, 7, 9, 11
		// and 13.
		gold_plus_rate = 5;
		// Starts at 1 so the first gold stage squares to 1; every later gold stage depends on how
		// many increments came before it.
		gold_int_count = 1;
		// Each gold stage pays 10 + round(k * n * n), where k is gold_plus_rate for the current
		// zone and n is gold_int_count. n is never reset between zones, so it keeps climbing
		// across all five. Example: castle_1_1 is 10 + 5*1*1 = 15, and castle_1_3 is 10 + 5*2*2 =
		// 30.
		castle_1_1_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		// Each gold assignment is followed by an increment, so the order of these lines fixes
		// every later payout: moving or removing one stage shifts the square used by every stage
		// after it.
		gold_int_count++;
		castle_1_3_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_1_5_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_1_6_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_1_8_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_1_9_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_1_11_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_1_12_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_1_13_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		// Mana stages are fixed numbers and do not increment gold_int_count, so they take no step
		// in the gold sequence; zone 1 mana runs 1, 1, 1, 2, 2.
		castle_1_15_mana = 1L;
		castle_1_16_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_1_17_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_1_19_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_1_20_mana = 1L;
		castle_1_21_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_1_23_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_1_24_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_1_25_mana = 1L;
		castle_1_27_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_1_28_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_1_29_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_1_31_mana = 2L;
		castle_1_32_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_1_33_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		// Last of the 21 gold stages in zone 1, so n is 21 here: 10 + 5*441 = 2215. The counter
		// leaves zone 1 at 22.
		castle_1_35_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_1_37_mana = 2L;
		// Only the rate changes between zones; the counter carries on. castle_2_1 therefore uses n
		// = 22: 10 + 7*484 = 3398, far above any zone 1 stage.
		gold_plus_rate = 7;
		castle_2_1_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_2_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_3_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_4_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_6_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		// Zone 2 mana runs 2, 2, 2, 3, 3, continuing one step above zone 1's pattern.
		castle_2_7_mana = 2L;
		castle_2_8_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_9_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_11_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_12_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_13_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_14_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_16_mana = 2L;
		castle_2_17_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_18_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_19_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_21_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_22_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_23_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_24_mana = 2L;
		castle_2_26_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_27_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_28_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_29_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_31_mana = 3L;
		castle_2_32_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_33_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_35_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_36_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_2_37_mana = 3L;
		// Zone 2 has 25 gold stages (n 22 to 46), so zone 3 opens at n = 47: castle_3_1 = 10 +
		// 9*2209 = 19891.
		gold_plus_rate = 9;
		castle_3_1_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_2_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_3_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_4_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_6_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_7_mana = 3L;
		castle_3_8_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_9_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_11_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_12_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_13_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_14_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_16_mana = 3L;
		castle_3_17_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_18_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_19_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_21_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_22_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_23_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_24_mana = 3L;
		castle_3_26_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_27_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_28_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_29_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_31_mana = 4L;
		castle_3_32_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_33_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_35_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_36_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_3_37_mana = 4L;
		// Zone 3 also has 25 gold stages (n 47 to 71), so castle_4_1 uses n = 72: 10 + 11*5184 =
		// 57034.
		gold_plus_rate = 11;
		castle_4_1_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_2_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_3_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_4_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_6_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_7_mana = 4L;
		castle_4_8_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_9_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_11_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_12_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_13_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_14_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_16_mana = 4L;
		castle_4_17_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_18_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_19_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_21_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_22_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_23_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_24_mana = 4L;
		castle_4_26_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_27_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_28_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_29_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_31_mana = 5L;
		castle_4_32_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_33_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_35_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_36_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_4_37_mana = 5L;
		// Zone 4 covers n 72 to 96, so castle_5_1 uses n = 97: 10 + 13*9409 = 122327.
		gold_plus_rate = 13;
		castle_5_1_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_2_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_3_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_4_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_6_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_7_mana = 5L;
		castle_5_8_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_9_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_11_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_12_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_13_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_14_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_16_mana = 5L;
		castle_5_17_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_18_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_19_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_21_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_22_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_23_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		// Zone 5 breaks the earlier mana pattern, giving 5, 5, 6, 6, 6 instead of three equal
		// values followed by two higher ones.
		castle_5_24_mana = 6L;
		castle_5_26_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_27_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_28_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_29_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_31_mana = 6L;
		castle_5_32_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_33_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_35_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		// Final gold stage, the 121st overall, so n is 121: 10 + 13*14641 = 190343. That is the
		// largest payout, and it fits easily in the long.
		castle_5_36_gold = 10 + (long)Mathf.Round(gold_plus_rate * (gold_int_count * gold_int_count));
		gold_int_count++;
		castle_5_37_mana = 6L;
		// White with alpha 0 makes this image fully transparent at start.
		invasion_battle_castle.color = new Color(1f, 1f, 1f, 0f);
		// Both tower-battle objects start hidden, and chk_tower_battle starts false. FixedUpdate
		// therefore begins on the faster time-bar drain.
		tower_battle_set.SetActive(value: false);
		tower_flag_set.SetActive(value: false);
		chk_tower_battle = false;
		// Started once and never stopped here. Unity keeps a coroutine running until its
		// GameObject is deactivated or destroyed, so payouts continue every minute for that time.
		StartCoroutine(invasion_get_gold_corou());
	}

	/// <summary>
	/// Runs on Unity's fixed timestep, where Time.deltaTime returns the fixed step length. The bar
	/// speeds are therefore in width units per second of game time.
	/// </summary>
	private void FixedUpdate()
	{
		if (game_manager_script.game_state == "map" && invasion_start_bool)
		{
			// Each step moves the HP bar's x scale a fraction deltaTime*5 of the way toward 100 -
			// castle_hp_per. Example: with a 0.02 s step it closes 10% of the gap. A castle_hp_per
			// of 30 gives a target width of 70.
			invasion_hp_bar.transform.localScale = new Vector3(Mathf.Lerp(invasion_hp_bar.transform.localScale.x, 100f - castle_hp_per, Time.deltaTime * 5f), invasion_hp_bar.transform.localScale.y, invasion_hp_bar.transform.localScale.z);
			// While skill_7_stop_bool_map is set, the time bar is frozen, but the HP bar above
			// still animates.
			if (!skill_script.skill_7_stop_bool_map)
			{
				if (!chk_tower_battle)
				{
					// Outside a tower battle the bar loses about 3.333 units per second, so a
					// width of 100 empties in roughly 30 seconds.
					invasion_time_bar.transform.localScale = new Vector3(invasion_time_bar.transform.localScale.x - Time.deltaTime * 3.333f, invasion_time_bar.transform.localScale.y, invasion_time_bar.transform.localScale.z);
				}
				else
				{
					// During a tower battle the drain is halved, so the same width of 100 lasts
					// roughly 60 seconds.
					invasion_time_bar.transform.localScale = new Vector3(invasion_time_bar.transform.localScale.x - Time.deltaTime * 1.666f, invasion_time_bar.transform.localScale.y, invasion_time_bar.transform.localScale.z);
				}
			}
			// Clamps the width at zero, so later frames never read a negative scale. The drain
			// lines keep running each step and the clamp resets the width every time.
			if (invasion_time_bar.transform.localScale.x < 0f)
			{
				invasion_time_bar.transform.localScale = new Vector3(0f, invasion_time_bar.transform.localScale.y, invasion_time_bar.transform.localScale.z);
			}
		}
	}

	/// <summary>
	/// Zone 1 has no unlock check, so this always switches. chk_invasion_map_num records the shown
	/// zone, and all other panels are turned off so only one is visible. It refreshes the zone's
	/// tower best-floor text and moves the arrow to x = -11. The five arrow positions are spaced 21
	/// apart, from -11 to 73.
	/// </summary>
	public void scroll_1_view()
	{
		chk_invasion_map_num = 1;
		scroll_1.SetActive(value: true);
		scroll_2.SetActive(value: false);
		scroll_3.SetActive(value: false);
		scroll_4.SetActive(value: false);
		scroll_5.SetActive(value: false);
		tower_a_best_text.text = game_manager_script.tower_a_best_int + text_script.tower_floor_text;
		zone_btn_arrow_GameObject.transform.localPosition = new Vector3(-11f, zone_btn_arrow_GameObject.transform.localPosition.y, zone_btn_arrow_GameObject.transform.localPosition.z);
	}

	public void scroll_2_view()
	{
		// Zone 2 needs 38 clears, and each later zone needs 38 more: 76, 114 and 152. Below the
		// threshold the call does nothing, leaving the current panel, map number and arrow
		// unchanged.
		if (game_manager_script.invasion_clear_int >= 38)
		{
			chk_invasion_map_num = 2;
			scroll_1.SetActive(value: false);
			scroll_2.SetActive(value: true);
			scroll_3.SetActive(value: false);
			scroll_4.SetActive(value: false);
			scroll_5.SetActive(value: false);
			tower_b_best_text.text = game_manager_script.tower_b_best_int + text_script.tower_floor_text;
			zone_btn_arrow_GameObject.transform.localPosition = new Vector3(10f, zone_btn_arrow_GameObject.transform.localPosition.y, zone_btn_arrow_GameObject.transform.localPosition.z);
		}
	}

	public void scroll_3_view()
	{
		// Same pattern as zone 2: a gate at 76 clears, then a panel swap, the tower C best-floor
		// text, and the arrow at x = 31.
		if (game_manager_script.invasion_clear_int >= 76)
		{
			chk_invasion_map_num = 3;
			scroll_1.SetActive(value: false);
			scroll_2.SetActive(value: false);
			scroll_3.SetActive(value: true);
			scroll_4.SetActive(value: false);
			scroll_5.SetActive(value: false);
			tower_c_best_text.text = game_manager_script.tower_c_best_int + text_script.tower_floor_text;
			zone_btn_arrow_GameObject.transform.localPosition = new Vector3(31f, zone_btn_arrow_GameObject.transform.localPosition.y, zone_btn_arrow_GameObject.transform.localPosition.z);
		}
	}

	public void scroll_4_view()
	{
		// A gate at 114 clears. When it passes, the method shows panel 4, writes the tower D
		// best-floor text and places the arrow at x = 52.
		if (game_manager_script.invasion_clear_int >= 114)
		{
			chk_invasion_map_num = 4;
			scroll_1.SetActive(value: false);
			scroll_2.SetActive(value: false);
			scroll_3.SetActive(value: false);
			scroll_4.SetActive(value: true);
			scroll_5.SetActive(value: false);
			tower_d_best_text.text = game_manager_script.tower_d_best_int + text_script.tower_floor_text;
			zone_btn_arrow_GameObject.transform.localPosition = new Vector3(52f, zone_btn_arrow_GameObject.transform.localPosition.y, zone_btn_arrow_GameObject.transform.localPosition.z);
		}
	}

	public void scroll_5_view()
	{
		// A gate at 152 clears. This method only swaps panels and moves the arrow to x = 73; it
		// sets no best-floor text.
		if (game_manager_script.invasion_clear_int >= 152)
		{
			chk_invasion_map_num = 5;
			scroll_1.SetActive(value: false);
			scroll_2.SetActive(value: false);
			scroll_3.SetActive(value: false);
			scroll_4.SetActive(value: false);
			scroll_5.SetActive(value: true);
			zone_btn_arrow_GameObject.transform.localPosition = new Vector3(73f, zone_btn_arrow_GameObject.transform.localPosition.y, zone_btn_arrow_GameObject.transform.localPosition.z);
		}
	}

	/// <summary>
	/// Endless loop that pays the current invasion income every 60 seconds. invation_total_gold and
	/// invation_total_mana are read but not cleared here, so the same amounts are paid again each
	/// minute until other code changes them.
	/// </summary>
	public IEnumerator invasion_get_gold_corou()
	{
		while (true)
		{
			// The wait comes first, so nothing is paid when the coroutine starts; the first payout
			// lands a full minute later.
			yield return new WaitForSeconds(60f);
			// Only gold is checked. If gold is 0, nonzero mana is skipped as well for that minute.
			if (invation_total_gold != 0)
			{
				game_manager_script.gold_total += invation_total_gold;
				game_manager_script.mana_total += invation_total_mana;
				// Totals are added first and the display refresh is called after, so the refreshed
				// values already include this payout.
				game_manager_script.game_manager_script_singleton.game_gold_set();
				game_manager_script.game_manager_script_singleton.game_mana_set();
				// The mana amount is stored on game_manager_script before the display coroutine
				// starts, because that coroutine receives only the gold amount as an argument.
				game_manager_script.invation_get_mana = invation_total_mana;
				StartCoroutine(game_manager_script.game_manager_script_singleton.invasion_get_gold_start(invation_total_gold));
			}
		}
	}
}
