/*
 * Runs the end of an invasion battle: two countdowns, castle damage, the win, loss and tower-end
 * pop-ups with their rewards, the stacked tower floors, and the idle bonus and notice pop-ups.
 * invasion_castle_hp_set adds damage to castle_invasion_hp_now, which counts up from 0 toward
 * castle_invasion_hp_max. On a kill it either advances a tower floor through tower_next or ends
 * the battle through invasion_win_start. The timer coroutines end the battle at zero with case 2
 * or case 5. invasion_start_bool stops the timer loops and damage, and invasion_end_chk keeps a
 * second end pop-up from starting once one has begun.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class invasion_script : MonoBehaviour
{
	/// <summary>
	/// Shows the zone clear pop-up and pays gems by zone: 1 gives 500, 2 gives 1000, 3 gives 2000,
	/// 4 gives 3000 and 5 gives 4000, and it records num as invasion_clear_zone_int. For any other
	/// num no gems are added and the text keeps its old value, but the display refresh and the save
	/// below still run with the previous zone value.
	/// </summary>
	private void invasion_zone_clear_pop_open(int num)
	{
		this.invasion_zone_clear_pop.SetActive(true);
		sound_script.sound_singleton.alarm_sound_play();
		sound_script.sound_singleton.score_up_sound_play();
		if (num == 1)
		{
			this.invasion_zone_clear_pop_gem_text.text = "500";
			game_manager_script.gem_total += 500L;
			game_manager_script.invasion_clear_zone_int = 1;
		}
		if (num == 2)
		{
			game_manager_script.gem_total += 1000L;
			this.invasion_zone_clear_pop_gem_text.text = "1000";
			game_manager_script.invasion_clear_zone_int = 2;
		}
		if (num == 3)
		{
			game_manager_script.gem_total += 2000L;
			this.invasion_zone_clear_pop_gem_text.text = "2000";
			game_manager_script.invasion_clear_zone_int = 3;
		}
		if (num == 4)
		{
			game_manager_script.gem_total += 3000L;
			this.invasion_zone_clear_pop_gem_text.text = "3000";
			game_manager_script.invasion_clear_zone_int = 4;
		}
		if (num == 5)
		{
			game_manager_script.gem_total += 4000L;
			this.invasion_zone_clear_pop_gem_text.text = "4000";
			game_manager_script.invasion_clear_zone_int = 5;
		}
		// The gem display is refreshed after the addition above, and then the cleared zone is
		// saved so it persists between sessions.
		game_manager_script.game_manager_script_singleton.game_gem_set();
		PlayerPrefs.SetInt("INVASION_CLEAR_ZONE_INT", game_manager_script.invasion_clear_zone_int);
	}

	public void invasion_zone_clear_pop_close()
	{
		sound_script.sound_singleton.pop_open_play();
		sound_script.sound_singleton.score_up_sound_play();
		this.invasion_zone_clear_pop.SetActive(false);
	}

	/// <summary>
	/// Shows the battle points out of 5. Below 5 it shows the ad button and starts the refill timer
	/// unless battle_point_start_bool says it is already running. At 5 or more it clears the refill
	/// remainder and hides the ad button.
	/// </summary>
	public void battle_point_set()
	{
		this.battle_point_text.text = game_manager_script.battle_point + " / 5";
		if (game_manager_script.battle_point < 5)
		{
			this.battle_point_ad_obj.SetActive(true);
			if (!game_manager_script.battle_point_start_bool)
			{
				game_manager_script.game_manager_script_singleton.battle_point_time_start();
			}
		}
		else
		{
			game_manager_script.battle_point_remaider_int = 0;
			this.battle_point_ad_obj.SetActive(false);
		}
	}

	/// <summary>
	/// Flashes the "no battle points" text red, white, red, white at 0.1 second steps. It also
	/// starts the game manager's own text animation on this MonoBehaviour, so both effects run side
	/// by side.
	/// </summary>
	private IEnumerator battle_point_no_ani()
	{
		base.StartCoroutine(game_manager_script.game_manager_script_singleton.battle_point_no_text_ani());
		this.battle_point_no_text.color = new Color(1f, 0f, 0f, 1f);
		yield return new WaitForSeconds(0.1f);
		this.battle_point_no_text.color = new Color(1f, 1f, 1f, 1f);
		yield return new WaitForSeconds(0.1f);
		this.battle_point_no_text.color = new Color(1f, 0f, 0f, 1f);
		yield return new WaitForSeconds(0.1f);
		this.battle_point_no_text.color = new Color(1f, 1f, 1f, 1f);
		yield break;
	}

	/// <summary>
	/// A 30 second castle countdown. Each pass shows the time and ends the battle as a loss once
	/// the time is 0 and the castle still has hp left. It leaves the loop when invasion_start_bool
	/// is false, which either this loss or a win in invasion_castle_hp_set can set. Example:
	/// unfrozen, 30 one-second waits bring the time to 0, and if hp_now is still below hp_max the
	/// next pass starts invasion_win_start(2).
	/// </summary>
	private IEnumerator invasion_time_start_corou()
	{
		invasion_end_chk = false;
		this.invastion_time = 30;
		for (;;)
		{
			this.invasion_time_text.text = this.invastion_time.ToString();
			// A castle loss fires when the time is up and the castle still stands. hp_now counts
			// damage upward from 0 toward hp_max.
			if (this.invastion_time <= 0 && this.castle_invasion_hp_now < this.castle_invasion_hp_max)
			{
				// The flag is cleared before the break check below, so the loop ends on this same
				// pass. The monster attack flag is cleared too, so attacks stop along with the
				// timer.
				invasion_start_bool = false;
				game_manager_script.monster_attack_act_bool = false;
				UnityEngine.Debug.Log("!!!!!!!!!!!!!!!!! LOSE");
				// If a win already started its pop-up, invasion_end_chk is true, so a castle
				// killed in the last second does not also show a loss.
				if (!invasion_end_chk)
				{
					base.StartCoroutine(this.invasion_win_start(2));
				}
			}
			if (!invasion_start_bool)
			{
				break;
			}
			yield return new WaitForSeconds(1f);
			// The freeze check comes after the wait, so any second in which
			// skill_script.skill_7_stop_bool_map is set at that moment is not counted down.
			if (!skill_script.skill_7_stop_bool_map)
			{
				this.invastion_time--;
			}
			// The time is clamped at 0 so the display never shows a negative value.
			if (this.invastion_time < 0)
			{
				this.invastion_time = 0;
			}
		}
		yield break;
	}

	/// <summary>
	/// The tower countdown lasts 60 seconds. Unlike the castle timer it has no hp test: reaching 0
	/// always ends the run as case 5, which pays by floors reached, unless invasion_end_chk shows
	/// an end has already begun.
	/// </summary>
	private IEnumerator invasion_time_start_tower_corou()
	{
		invasion_end_chk = false;
		this.invastion_time = 60;
		for (;;)
		{
			this.invasion_time_text.text = this.invastion_time.ToString();
			if (this.invastion_time <= 0)
			{
				invasion_start_bool = false;
				game_manager_script.monster_attack_act_bool = false;
				UnityEngine.Debug.Log("!!!!!!!!!!!!!!!!! TOWER END");
				if (!invasion_end_chk)
				{
					base.StartCoroutine(this.invasion_win_start(5));
				}
			}
			if (!invasion_start_bool)
			{
				break;
			}
			yield return new WaitForSeconds(1f);
			if (!skill_script.skill_7_stop_bool_map)
			{
				this.invastion_time--;
			}
			if (this.invastion_time < 0)
			{
				this.invastion_time = 0;
			}
		}
		yield break;
	}

	/// <summary>
	/// num 0 sets up a tower run. It stacks the four tower sprites 0.6 apart, starts
	/// tower_clear_int at 4, picks base hp from map numbers 1 to 4 and resets the damage counter. A
	/// map number outside 1 to 4 keeps whatever tower_hp_basic already held. Any other num clears
	/// the current floor, recycles the bottom sprite to the top and starts the drop animation.
	/// </summary>
	private void tower_next(int num)
	{
		if (num == 0)
		{
			this.tower_1.transform.localPosition = new Vector3(this.tower_1.transform.localPosition.x, 0f, -0.0001f);
			this.tower_2.transform.localPosition = new Vector3(this.tower_2.transform.localPosition.x, 0.6f, -0.001f);
			this.tower_3.transform.localPosition = new Vector3(this.tower_3.transform.localPosition.x, 1.2f, -0.002f);
			this.tower_4.transform.localPosition = new Vector3(this.tower_4.transform.localPosition.x, 1.8f, -0.003f);
			// The value starts at 4 so that tower_clear_int - 3 gives the floor number shown,
			// which is 1 here, and so that tower_clear_int % 4 picks the bottom sprite in the
			// clear branch.
			this.tower_clear_int = 4;
			if (this.chk_invasion_map_num == 1)
			{
				this.tower_hp_basic = 2000000m;
			}
			if (this.chk_invasion_map_num == 2)
			{
				this.tower_hp_basic = 100000000m;
			}
			if (this.chk_invasion_map_num == 3)
			{
				this.tower_hp_basic = 1000000000m;
			}
			if (this.chk_invasion_map_num == 4)
			{
				this.tower_hp_basic = 1000000000000m;
			}
			this.castle_invasion_hp_now = 0m;
			this.castle_invasion_hp_max = this.tower_hp_basic;
			this.invasion_castle_hp_view();
			this.tower_flag_text.text = "1" + text_script.tower_floor_text;
		}
		else
		{
			// invasion_castle_hp_set set the bar to 0 on the kill, and it is set back to full here
			// for the new floor.
			this.invasion_hp_bar.transform.localScale = new Vector3(100f, this.invasion_hp_bar.transform.localScale.y, this.invasion_hp_bar.transform.localScale.z);
			effect_manager.effect_manager_singlton.particle_castle_bomb_invasion_ParticleSystem.Play();
			effect_manager.effect_manager_singlton.particle_castle_bomb_ParticleSystem.Play();
			this.tower_clear_int++;
			this.tower_flag_text.text = this.tower_clear_int - 3 + text_script.tower_floor_text;
			// Each floor adds half the base hp. Example for map 1 with a base of 2,000,000: the
			// first clear makes tower_clear_int 5, so the flag shows 2 and max = 2,000,000 +
			// 2,000,000 × 0.5 = 3,000,000. The next clear gives 4,000,000.
			this.castle_invasion_hp_max = this.tower_hp_basic + this.tower_hp_basic * ((this.tower_clear_int - 4) * 0.5m);
			this.castle_invasion_hp_now = 0m;
			this.invasion_castle_hp_view();
			// The modulo walks the four sprites in a cycle, starting with the bottom one from
			// setup. Example: 5 % 4 = 1 picks tower_1, 6 picks tower_2, and 8 gives 0, which picks
			// tower_4.
			this.selcet_tower_int = this.tower_clear_int % 4;
			if (this.selcet_tower_int == 1)
			{
				this.select_tower_obj = this.tower_1;
			}
			else if (this.selcet_tower_int == 2)
			{
				this.select_tower_obj = this.tower_2;
			}
			else if (this.selcet_tower_int == 3)
			{
				this.select_tower_obj = this.tower_3;
			}
			else if (this.selcet_tower_int == 0)
			{
				this.select_tower_obj = this.tower_4;
			}
			// 2.4 is four 0.6 slots, so the chosen bottom sprite moves to just above the top one.
			// Its z is lowered by 0.004 on each recycle. tower_down_corou then shifts all four
			// down by about one slot.
			this.select_tower_obj.transform.localPosition = new Vector3(this.select_tower_obj.transform.localPosition.x, this.select_tower_obj.transform.localPosition.y + 2.4f, this.select_tower_obj.transform.localPosition.z - 0.004f);
			base.StartCoroutine(this.tower_down_corou());
		}
	}

	/// <summary>
	/// Moves all four tower sprites down 0.03 per frame. It stops once tower_down_pos reaches 0.57,
	/// about one 0.6 slot. Float sums of 0.03 decide whether that takes 19 or 20 frames.
	/// tower_down_ing_bool stays true for the whole drop so that invasion_castle_hp_set will not
	/// start another floor mid-animation. tower_down_pos is reset so the next drop starts from 0.
	/// </summary>
	private IEnumerator tower_down_corou()
	{
		this.tower_down_ing_bool = true;
		for (;;)
		{
			if (this.tower_down_pos >= 0.57f)
			{
				this.tower_down_pos = 0f;
				this.tower_down_ing_bool = false;
				break;
			}
			this.tower_down_pos += 0.03f;
			this.tower_1.transform.localPosition = new Vector3(this.tower_1.transform.localPosition.x, this.tower_1.transform.localPosition.y - 0.03f, this.tower_1.transform.localPosition.z);
			this.tower_2.transform.localPosition = new Vector3(this.tower_2.transform.localPosition.x, this.tower_2.transform.localPosition.y - 0.03f, this.tower_2.transform.localPosition.z);
			this.tower_3.transform.localPosition = new Vector3(this.tower_3.transform.localPosition.x, this.tower_3.transform.localPosition.y - 0.03f, this.tower_3.transform.localPosition.z);
			this.tower_4.transform.localPosition = new Vector3(this.tower_4.transform.localPosition.x, this.tower_4.transform.localPosition.y - 0.03f, this.tower_4.transform.localPosition.z);
			yield return null;
		}
		yield break;
	}

	/// <summary>
	/// Adds damage only while a battle is running, then refreshes the percentage. When the total
	/// reaches max it shakes the camera. In tower mode it advances a floor, but not while a drop
	/// animation is running; then hp stays at or above max, so the next damage call retries.
	/// Otherwise it ends the battle as a win and picks the reward case from castle_select_string.
	/// </summary>
	public void invasion_castle_hp_set(decimal damage)
	{
		if (invasion_start_bool)
		{
			this.castle_invasion_hp_now += damage;
			this.invasion_castle_hp_view();
			if (this.castle_invasion_hp_now >= this.castle_invasion_hp_max)
			{
				base.StartCoroutine(effect_manager.effect_manager_singlton.camera_shake_corou(1));
				if (this.chk_tower_battle)
				{
					this.invasion_hp_bar.transform.localScale = new Vector3(0f, this.invasion_hp_bar.transform.localScale.y, this.invasion_hp_bar.transform.localScale.z);
					if (!this.tower_down_ing_bool)
					{
						this.tower_next(1);
					}
				}
				else
				{
					invasion_start_bool = false;
					game_manager_script.monster_attack_act_bool = false;
					UnityEngine.Debug.Log("!!!!!!!!!!!!!!!!! WIN");
					// Only the first end reaches this point. The hp bar is zeroed, the castle
					// sprite is made fully transparent and the explosion sound and particles play.
					if (!invasion_end_chk)
					{
						this.invasion_hp_bar.transform.localScale = new Vector3(0f, this.invasion_hp_bar.transform.localScale.y, this.invasion_hp_bar.transform.localScale.z);
						this.invasion_battle_castle.color = new Color(1f, 1f, 1f, 0f);
						sound_script.sound_singleton.bomb_play(2);
						effect_manager.effect_manager_singlton.particle_castle_bomb_invasion_ParticleSystem.Play();
						effect_manager.effect_manager_singlton.particle_castle_bomb_ParticleSystem.Play();
						// Castle ids in this first list lead to case 3, which also grants a new
						// monster. Ids in the second list lead to case 4, the mana reward text.
						// Any other id, including a null string, leads to case 1.
						if (this.castle_select_string == "2" || this.castle_select_string == "4" || this.castle_select_string == "7" || this.castle_select_string == "10" || this.castle_select_string == "14" || this.castle_select_string == "18" || this.castle_select_string == "22" || this.castle_select_string == "26" || this.castle_select_string == "30" || this.castle_select_string == "34" || this.castle_select_string == "36" || this.castle_select_string == "38" || this.castle_select_string == "43" || this.castle_select_string == "48" || this.castle_select_string == "53" || this.castle_select_string == "58" || this.castle_select_string == "63" || this.castle_select_string == "68" || this.castle_select_string == "72" || this.castle_select_string == "76" || this.castle_select_string == "81" || this.castle_select_string == "86" || this.castle_select_string == "91" || this.castle_select_string == "96" || this.castle_select_string == "101" || this.castle_select_string == "106" || this.castle_select_string == "110" || this.castle_select_string == "114" || this.castle_select_string == "119" || this.castle_select_string == "124" || this.castle_select_string == "129" || this.castle_select_string == "134" || this.castle_select_string == "139" || this.castle_select_string == "144" || this.castle_select_string == "148" || this.castle_select_string == "152" || this.castle_select_string == "157" || this.castle_select_string == "162" || this.castle_select_string == "167" || this.castle_select_string == "172" || this.castle_select_string == "177" || this.castle_select_string == "182" || this.castle_select_string == "186" || this.castle_select_string == "190")
						{
							base.StartCoroutine(this.invasion_win_start(3));
						}
						else if (this.castle_select_string == "15" || this.castle_select_string == "20" || this.castle_select_string == "25" || this.castle_select_string == "31" || this.castle_select_string == "37" || this.castle_select_string == "45" || this.castle_select_string == "54" || this.castle_select_string == "62" || this.castle_select_string == "69" || this.castle_select_string == "75" || this.castle_select_string == "83" || this.castle_select_string == "92" || this.castle_select_string == "100" || this.castle_select_string == "107" || this.castle_select_string == "113" || this.castle_select_string == "121" || this.castle_select_string == "130" || this.castle_select_string == "138" || this.castle_select_string == "145" || this.castle_select_string == "151" || this.castle_select_string == "159" || this.castle_select_string == "168" || this.castle_select_string == "176" || this.castle_select_string == "183" || this.castle_select_string == "189")
						{
							base.StartCoroutine(this.invasion_win_start(4));
						}
						else
						{
							base.StartCoroutine(this.invasion_win_start(1));
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Takes damage as a percentage of max through float division, capped at 100, and shows what is
	/// left as 100 minus that value rounded. Example: hp_now 750,000 of hp_max 3,000,000 gives 25,
	/// so the text reads "75%".
	/// </summary>
	private void invasion_castle_hp_view()
	{
		this.castle_hp_per = (float)this.castle_invasion_hp_now / (float)this.castle_invasion_hp_max * 100f;
		if (this.castle_hp_per > 100f)
		{
			this.castle_hp_per = 100f;
		}
		this.invasion_hp_text.text = 100f - Mathf.Round(this.castle_hp_per) + "%";
	}

	/// <summary>
	/// num 1 is a plain win, 2 a loss, 3 a win with a new monster, 4 a win with mana text and 5 the
	/// end of a tower run. StartCoroutine runs this up to its first yield at once, so
	/// invasion_end_chk is already true when the caller returns. That is what blocks a second end
	/// pop-up. After 2 seconds it fills in the chosen pop-up, then grows win_obj in and settles it.
	/// </summary>
	private IEnumerator invasion_win_start(int num)
	{
		this.invasion_end_count = 10;
		base.StartCoroutine(this.invasion_end_count_corou());
		this.invasion_end_pop_close();
		this.invasion_win_monster_thum.SetActive(false);
		invasion_end_chk = true;
		yield return new WaitForSeconds(2f);
		// This achievement call runs for every num, a loss included.
		game_manager_script.game_manager_script_singleton.achieve_chk_invasion(1);
		if (num == 1)
		{
			this.invasion_win_pop.SetActive(true);
			sound_script.sound_singleton.win_sound_play();
			// Cases 1, 3 and 4 save the castle stage as the cleared invasion stage. The loss case
			// and the tower case do not change it.
			game_manager_script.invasion_clear_int = (int)this.castle_stage_num;
			PlayerPrefs.SetInt("INVASION_CLEAR_INT", game_manager_script.invasion_clear_int);
			this.win_obj.transform.localPosition = new Vector3(0f, 100f, this.win_obj.transform.localPosition.z);
			text_script.text_script_singlton.invasion_win_info_set(this.invasion_pop_gold_text.text);
			this.win_obj_Image.sprite = this.win_obj_sprite_script.sprite_img[0];
			this.canvas_celebration.SetActive(true);
			this.canvas_invasion_lose.SetActive(false);
		}
		else if (num == 2)
		{
			this.invasion_win_pop.SetActive(true);
			sound_script.sound_singleton.lose_sound_play();
			text_script.text_script_singlton.invasion_lose_info_set();
			this.win_obj_Image.sprite = this.win_obj_sprite_script.sprite_img[1];
			this.canvas_celebration.SetActive(false);
			this.canvas_invasion_lose.SetActive(true);
		}
		else if (num == 3)
		{
			this.invasion_win_pop.SetActive(true);
			sound_script.sound_singleton.win_sound_play();
			this.invasion_win_monster_thum.SetActive(true);
			this.invasion_win_monster_name_text.text = this.pop_monster_name_text.text;
			this.invasion_win_monster_thum_Image.sprite = this.pop_monster_thum_Image.sprite;
			game_manager_script.invasion_clear_int = (int)this.castle_stage_num;
			PlayerPrefs.SetInt("INVASION_CLEAR_INT", game_manager_script.invasion_clear_int);
			this.win_obj.transform.localPosition = new Vector3(0f, 200f, this.win_obj.transform.localPosition.z);
			text_script.text_script_singlton.invasion_win_info_set_monster();
			this.win_obj_Image.sprite = this.win_obj_sprite_script.sprite_img[0];
			this.canvas_celebration.SetActive(true);
			this.canvas_invasion_lose.SetActive(false);
			// Case 3 records the monster number unlocked by this castle as the highest owned,
			// saves it and then calls new_monster_get.
			game_manager_script.monster_high_num = this.monster_new_get_number;
			PlayerPrefs.SetInt("MONSTER_HIGH_NUM", game_manager_script.monster_high_num);
			this.monster_set_monster_script.new_monster_get();
		}
		else if (num == 4)
		{
			this.invasion_win_pop.SetActive(true);
			sound_script.sound_singleton.win_sound_play();
			game_manager_script.invasion_clear_int = (int)this.castle_stage_num;
			PlayerPrefs.SetInt("INVASION_CLEAR_INT", game_manager_script.invasion_clear_int);
			this.win_obj.transform.localPosition = new Vector3(0f, 100f, this.win_obj.transform.localPosition.z);
			text_script.text_script_singlton.invasion_win_info_set_mana(this.invasion_pop_gold_text.text);
			this.win_obj_Image.sprite = this.win_obj_sprite_script.sprite_img[0];
			this.canvas_celebration.SetActive(true);
			this.canvas_invasion_lose.SetActive(false);
		}
		else if (num == 5)
		{
			this.invasion_win_tower_pop.SetActive(true);
			sound_script.sound_singleton.win_sound_play();
			this.tower_win_flag_text.text = this.tower_flag_text.text;
			// Floors reached is tower_clear_int - 3, the same number as the flag, so it includes
			// the floor being attacked when time ran out. Example for map 2 with tower_clear_int
			// 6: 3 floors give 150,000,000 gold and 300 mana, and 3 becomes the map's best if it
			// beats tower_b_best_int. Map numbers outside 1 to 4 leave the previous reward values
			// in place.
			if (this.chk_invasion_map_num == 1)
			{
				this.tower_get_gold = (this.tower_clear_int - 3) * 500000m;
				this.tower_get_mana = (this.tower_clear_int - 3) * 20L;
				if (game_manager_script.tower_a_best_int < this.tower_clear_int - 3)
				{
					game_manager_script.tower_a_best_int = this.tower_clear_int - 3;
					PlayerPrefs.SetInt("TOWER_A_BEST_INT", game_manager_script.tower_a_best_int);
				}
			}
			if (this.chk_invasion_map_num == 2)
			{
				this.tower_get_gold = (this.tower_clear_int - 3) * 50000000m;
				this.tower_get_mana = (this.tower_clear_int - 3) * 100L;
				if (game_manager_script.tower_b_best_int < this.tower_clear_int - 3)
				{
					game_manager_script.tower_b_best_int = this.tower_clear_int - 3;
					PlayerPrefs.SetInt("TOWER_B_BEST_INT", game_manager_script.tower_b_best_int);
				}
			}
			if (this.chk_invasion_map_num == 3)
			{
				this.tower_get_gold = (this.tower_clear_int - 3) * 5000000000m;
				this.tower_get_mana = (this.tower_clear_int - 3) * 200L;
				if (game_manager_script.tower_c_best_int < this.tower_clear_int - 3)
				{
					game_manager_script.tower_c_best_int = this.tower_clear_int - 3;
					PlayerPrefs.SetInt("TOWER_C_BEST_INT", game_manager_script.tower_c_best_int);
				}
			}
			if (this.chk_invasion_map_num == 4)
			{
				this.tower_get_gold = (this.tower_clear_int - 3) * 100000000000m;
				this.tower_get_mana = (this.tower_clear_int - 3) * 300L;
				if (game_manager_script.tower_d_best_int < this.tower_clear_int - 3)
				{
					game_manager_script.tower_d_best_int = this.tower_clear_int - 3;
					PlayerPrefs.SetInt("TOWER_D_BEST_INT", game_manager_script.tower_d_best_int);
				}
			}
			game_manager_script.gold_total += this.tower_get_gold;
			game_manager_script.mana_total += this.tower_get_mana;
			// The number formatters write into the shared static
			// game_manager_script.number_string. Each result is read straight after its own call,
			// because the next call overwrites it.
			game_manager_script.game_manager_script_singleton.number_string_change_gold(this.tower_get_gold);
			this.tower_award_gold_text.text = game_manager_script.number_string;
			game_manager_script.game_manager_script_singleton.number_string_change(this.tower_get_mana);
			this.tower_award_mana_text.text = game_manager_script.number_string;
			game_manager_script.game_manager_script_singleton.game_gold_set();
			game_manager_script.game_manager_script_singleton.game_mana_set();
			base.StartCoroutine(this.tower_end_ani_corou());
			this.canvas_celebration.SetActive(true);
			this.canvas_invasion_lose.SetActive(false);
		}
		// win_obj grows from 0 by 0.5 per frame until it reaches at least 4.5, which takes 9
		// frames. It then shrinks by 0.002 per frame back to 4, which takes about 250 frames.
		this.win_obj.transform.localScale = new Vector3(0f, 0f, 0f);
		while (this.win_obj.transform.localScale.x < 4.5f)
		{
			this.win_obj.transform.localScale = new Vector3(this.win_obj.transform.localScale.x + 0.5f, this.win_obj.transform.localScale.y + 0.5f, this.win_obj.transform.localScale.z + 0.5f);
			yield return null;
		}
		while (this.win_obj.transform.localScale.x > 4f)
		{
			this.win_obj.transform.localScale = new Vector3(this.win_obj.transform.localScale.x - 0.002f, this.win_obj.transform.localScale.y - 0.002f, this.win_obj.transform.localScale.z - 0.002f);
			yield return null;
		}
		yield break;
	}

	/// <summary>
	/// Plays the tower end scene in order. The tower falls from y 880 by 30 per frame to 220 (660 /
	/// 30 = 22 frames) and shakes. The flag falls from 700 by 20 per frame to 80 (31 frames) and
	/// shakes. Then the gold and mana panels slide in from -500 and 500 at 15 per frame. They stop
	/// after 26 frames, at -110 and 110.
	/// </summary>
	private IEnumerator tower_end_ani_corou()
	{
		this.end_tower_obj.transform.localPosition = new Vector3(this.end_tower_obj.transform.localPosition.x, 880f, this.end_tower_obj.transform.localPosition.z);
		this.end_flag_obj.transform.localPosition = new Vector3(this.end_flag_obj.transform.localPosition.x, 700f, this.end_flag_obj.transform.localPosition.z);
		this.tower_award_obj_gold.transform.localPosition = new Vector3(-500f, this.tower_award_obj_gold.transform.localPosition.y, this.tower_award_obj_gold.transform.localPosition.z);
		this.tower_award_obj_mana.transform.localPosition = new Vector3(500f, this.tower_award_obj_mana.transform.localPosition.y, this.tower_award_obj_mana.transform.localPosition.z);
		while (this.end_tower_obj.transform.localPosition.y > 220f)
		{
			this.end_tower_obj.transform.localPosition = new Vector3(this.end_tower_obj.transform.localPosition.x, this.end_tower_obj.transform.localPosition.y - 30f, this.end_tower_obj.transform.localPosition.z);
			yield return null;
		}
		sound_script.sound_singleton.bomb_play(1);
		// Each shake moves by -2, +4, -4 and +2, which sum to 0, so the object ends at the x it
		// landed on.
		this.end_tower_obj.transform.localPosition = new Vector3(this.end_tower_obj.transform.localPosition.x - 2f, 220f, this.end_tower_obj.transform.localPosition.z);
		yield return new WaitForSeconds(0.05f);
		this.end_tower_obj.transform.localPosition = new Vector3(this.end_tower_obj.transform.localPosition.x + 4f, 220f, this.end_tower_obj.transform.localPosition.z);
		yield return new WaitForSeconds(0.05f);
		this.end_tower_obj.transform.localPosition = new Vector3(this.end_tower_obj.transform.localPosition.x - 4f, 220f, this.end_tower_obj.transform.localPosition.z);
		yield return new WaitForSeconds(0.05f);
		this.end_tower_obj.transform.localPosition = new Vector3(this.end_tower_obj.transform.localPosition.x + 2f, 220f, this.end_tower_obj.transform.localPosition.z);
		while (this.end_flag_obj.transform.localPosition.y > 80f)
		{
			this.end_flag_obj.transform.localPosition = new Vector3(this.end_flag_obj.transform.localPosition.x, this.end_flag_obj.transform.localPosition.y - 20f, this.end_flag_obj.transform.localPosition.z);
			yield return null;
		}
		sound_script.sound_singleton.pop_open_play();
		this.end_flag_obj.transform.localPosition = new Vector3(this.end_flag_obj.transform.localPosition.x - 2f, 80f, this.end_flag_obj.transform.localPosition.z);
		yield return new WaitForSeconds(0.05f);
		this.end_flag_obj.transform.localPosition = new Vector3(this.end_flag_obj.transform.localPosition.x + 4f, 80f, this.end_flag_obj.transform.localPosition.z);
		yield return new WaitForSeconds(0.05f);
		this.end_flag_obj.transform.localPosition = new Vector3(this.end_flag_obj.transform.localPosition.x - 4f, 80f, this.end_flag_obj.transform.localPosition.z);
		yield return new WaitForSeconds(0.05f);
		this.end_flag_obj.transform.localPosition = new Vector3(this.end_flag_obj.transform.localPosition.x + 2f, 80f, this.end_flag_obj.transform.localPosition.z);
		sound_script.sound_singleton.alarm_sound_play();
		while (this.tower_award_obj_gold.transform.localPosition.x < -110f)
		{
			this.tower_award_obj_gold.transform.localPosition = new Vector3(this.tower_award_obj_gold.transform.localPosition.x + 15f, this.tower_award_obj_gold.transform.localPosition.y, this.tower_award_obj_gold.transform.localPosition.z);
			this.tower_award_obj_mana.transform.localPosition = new Vector3(this.tower_award_obj_mana.transform.localPosition.x - 15f, this.tower_award_obj_mana.transform.localPosition.y, this.tower_award_obj_mana.transform.localPosition.z);
			yield return null;
		}
		yield break;
	}

	/// <summary>
	/// num 1 saves all eight monster positions and moves the monsters into a fixed formation. Any
	/// other num puts back the saved positions, so a call with 1 has to come first. As written,
	/// monster_3 takes monster_7's z, and then monster_7 takes monster_3's new z plus 0.01, which
	/// is its own old z plus 0.01. The same happens for monsters 4 and 8.
	/// </summary>
	private void set_monster_pos(int num)
	{
		if (num == 1)
		{
			this.remem_monster_1_pos = this.monster_1_obj.transform.localPosition;
			this.remem_monster_2_pos = this.monster_2_obj.transform.localPosition;
			this.remem_monster_3_pos = this.monster_3_obj.transform.localPosition;
			this.remem_monster_4_pos = this.monster_4_obj.transform.localPosition;
			this.remem_monster_5_pos = this.monster_5_obj.transform.localPosition;
			this.remem_monster_6_pos = this.monster_6_obj.transform.localPosition;
			this.remem_monster_7_pos = this.monster_7_obj.transform.localPosition;
			this.remem_monster_8_pos = this.monster_8_obj.transform.localPosition;
			this.monster_1_obj.transform.localPosition = new Vector3(-3.3f, 2.3f, this.monster_1_obj.transform.localPosition.z);
			this.monster_2_obj.transform.localPosition = new Vector3(1.3f, 2.3f, this.monster_2_obj.transform.localPosition.z);
			this.monster_3_obj.transform.localPosition = new Vector3(-3.8f, 3.4f, this.monster_7_obj.transform.localPosition.z);
			this.monster_4_obj.transform.localPosition = new Vector3(1.8f, 3.4f, this.monster_8_obj.transform.localPosition.z);
			this.monster_5_obj.transform.localPosition = new Vector3(-2.6f, 1.2f, this.monster_5_obj.transform.localPosition.z);
			this.monster_6_obj.transform.localPosition = new Vector3(0.6f, 1.2f, this.monster_6_obj.transform.localPosition.z);
			this.monster_7_obj.transform.localPosition = new Vector3(-3.8f, 4.6f, this.monster_3_obj.transform.localPosition.z + 0.01f);
			this.monster_8_obj.transform.localPosition = new Vector3(1.8f, 4.6f, this.monster_4_obj.transform.localPosition.z + 0.01f);
		}
		else
		{
			this.monster_1_obj.transform.localPosition = this.remem_monster_1_pos;
			this.monster_2_obj.transform.localPosition = this.remem_monster_2_pos;
			this.monster_3_obj.transform.localPosition = this.remem_monster_3_pos;
			this.monster_4_obj.transform.localPosition = this.remem_monster_4_pos;
			this.monster_5_obj.transform.localPosition = this.remem_monster_5_pos;
			this.monster_6_obj.transform.localPosition = this.remem_monster_6_pos;
			this.monster_7_obj.transform.localPosition = this.remem_monster_7_pos;
			this.monster_8_obj.transform.localPosition = this.remem_monster_8_pos;
		}
	}

	/// <summary>
	/// Offers an idle bonus only when invation_total_gold is positive. Each bonus is total × time ×
	/// 0.2 in float, truncated to long. Example: a gold total of 1000 with time 3 gives 600. Gold
	/// is shown through the formatter and mana as a raw number. The pulse animation starts only if
	/// the flag shows it is not already running.
	/// </summary>
	public void invasion_bonus_set(int time)
	{
		if (invation_total_gold > 0L)
		{
			this.invasion_bottom_icon.SetActive(true);
			this.invasion_bonus_icon_set.SetActive(true);
			this.invasoin_bonus_text_set.SetActive(true);
			this.invasoin_bonus_text_set.transform.localPosition = new Vector3(-265f, -150f, 0f);
			this.invasion_bonus_gold = (long)((invation_total_gold * time) * 0.2f);
			game_manager_script.game_manager_script_singleton.number_string_change_gold(this.invasion_bonus_gold);
			this.invasion_bonus_gold_text.text = "+" + game_manager_script.number_string;
			this.invasion_bonus_mana = (long)((invation_total_mana * time) * 0.2f);
			this.invasion_bonus_mana_text.text = "+" + this.invasion_bonus_mana;
			if (!this.chk_invasion_bonus_icon_ani_bool)
			{
				this.chk_invasion_bonus_icon_ani_bool = true;
				base.StartCoroutine(this.invasion_bonus_icon_ani_corou());
			}
		}
	}

	/// <summary>
	/// Pays the bonus computed by invasion_bonus_set and starts the particle and rising text
	/// effects. Clearing the flag lets the next invasion_bonus_set start a fresh pulse. Hiding the
	/// icon set ends the running pulse coroutine on its next frame.
	/// </summary>
	public void invasion_bonus_click()
	{
		this.chk_invasion_bonus_icon_ani_bool = false;
		base.StartCoroutine(this.invasion_bonus_particle_corou());
		base.StartCoroutine(this.invasoin_bonus_text_set_corou());
		sound_script.sound_singleton.alarm_sound_play();
		game_manager_script.gold_total += this.invasion_bonus_gold;
		game_manager_script.game_manager_script_singleton.game_gold_set();
		game_manager_script.mana_total += this.invasion_bonus_mana;
		game_manager_script.game_manager_script_singleton.game_mana_set();
		this.invasion_bonus_icon_set.SetActive(false);
		this.invasion_bottom_icon.SetActive(false);
	}

	/// <summary>
	/// Pulses the icon by 0.01 per frame. The step turns negative at 1.25 or above and positive at
	/// 1.1 or below, so the scale swings between about 1.1 and 1.25. It runs only while the icon
	/// set is active.
	/// </summary>
	private IEnumerator invasion_bonus_icon_ani_corou()
	{
		this.icon_scale = 0.01f;
		for (;;)
		{
			if (!this.invasion_bonus_icon_set.activeSelf)
			{
				break;
			}
			if (this.invasion_ani_icon.transform.localScale.x >= 1.25f)
			{
				this.icon_scale = -0.01f;
			}
			if (this.invasion_ani_icon.transform.localScale.x <= 1.1f)
			{
				this.icon_scale = 0.01f;
			}
			this.invasion_ani_icon.transform.localScale = new Vector3(this.invasion_ani_icon.transform.localScale.x + this.icon_scale, this.invasion_ani_icon.transform.localScale.y + this.icon_scale, this.invasion_ani_icon.transform.localScale.z + this.icon_scale);
			yield return null;
		}
		yield break;
	}

	private IEnumerator invasion_bonus_particle_corou()
	{
		this.invasion_bonus_particle_canvas_obj.SetActive(true);
		yield return new WaitForSeconds(1f);
		this.invasion_bonus_particle_canvas_obj.SetActive(false);
		yield break;
	}

	/// <summary>
	/// Starts the bonus text at y -150 and raises it 0.6 per frame. It hides the text once y passes
	/// -100, after about 84 frames (83 steps reach -100.2 and 84 reach -99.6).
	/// </summary>
	private IEnumerator invasoin_bonus_text_set_corou()
	{
		this.invasoin_bonus_text_set.transform.localPosition = new Vector3(-265f, -150f, 0f);
		for (;;)
		{
			this.invasoin_bonus_text_set.transform.localPosition = new Vector3(this.invasoin_bonus_text_set.transform.localPosition.x, this.invasoin_bonus_text_set.transform.localPosition.y + 0.6f, 0f);
			yield return null;
			if (this.invasoin_bonus_text_set.transform.localPosition.y > -100f)
			{
				this.invasoin_bonus_text_set.SetActive(false);
				break;
			}
		}
		yield break;
	}

	public void player_lv_no_pop_close()
	{
		this.player_lv_no_pop_obj.SetActive(false);
	}

	/// <summary>
	/// num 1 shows the gold shortage notice and num 2 the diamond one. Any other num opens the
	/// pop-up with both children left as they were.
	/// </summary>
	private void player_lv_no_pop_open(int num)
	{
		this.player_lv_no_pop_obj.SetActive(true);
		if (num == 1)
		{
			this.player_lv_no_gold_obj.SetActive(true);
			this.player_lv_no_dia_obj.SetActive(false);
		}
		if (num == 2)
		{
			this.player_lv_no_gold_obj.SetActive(false);
			this.player_lv_no_dia_obj.SetActive(true);
		}
	}
}
