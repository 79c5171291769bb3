/*
 * Runs the start and end of an invasion battle. A battle click either starts the start coroutine
 * or, with no battle points left, plays battle_point_no_ani. The start coroutine fades to black,
 * spends a battle point and waits one second. It then swaps in the battle panels for either a
 * tower battle (60 on the timer) or a castle battle (30), waits another second, sets
 * invasion_start_bool and starts the matching timer coroutine. invasion_end clears the battle
 * flags and runs invasion_end_corou, which fades out, hides the battle panels after one second and
 * returns to the map menu.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Spine.Unity;
using UnityEngine.Advertisements;

public partial class invasion_script : MonoBehaviour
{	
	public void invasion_battle_click()
	{
		game_manager_script.sleep_chk_count = 0;
		// The battle only starts while battle_point is above zero; at zero or below, the no-point
		// animation plays instead.
		if(game_manager_script.battle_point > 0)
		{
			// While black_bg_all_start_bool is true, the click is ignored silently, with no sound
			// and no no-point animation.
			if(game_manager_script.black_bg_all_start_bool == false)
			{
				sound_script.sound_singleton.bomb_play(2);
				// The castle HP is zeroed here, before the start coroutine runs;
				// invasion_castle_hp_view later shows it.
				castle_invasion_hp_now = 0;
				StartCoroutine(invasion_start_corou());
			}
		}
		else
		{
			StartCoroutine(battle_point_no_ani());
		}
	}
	
	/// <summary>
	/// Picks the invasion monster's Spine skin from castle_select_string, for example "7" gives
	/// "murloc". A string not listed here keeps whatever skin was set before, but the object is
	/// still shown and put into idle.
	/// </summary>
	void monster_invasion_view()
	{
		monster_invasion_spine.SetActive(true);
		if(castle_select_string == "2")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("bat");	
		}
		else if(castle_select_string == "4")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("skelton");
		}
		else if(castle_select_string == "7")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("murloc");
		}
		else if(castle_select_string == "10")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("goblin");
		}
		else if(castle_select_string == "14")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("harpy");
		}
		else if(castle_select_string == "18")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("orc");
		}
		else if(castle_select_string == "22")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("ent");
		}
		else if(castle_select_string == "26")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("crab");
		}
		else if(castle_select_string == "30")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("naga");
		}
		else if(castle_select_string == "34")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("werwolf");
		}
		else if(castle_select_string == "36")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("stonegolem");
		}
		else if(castle_select_string == "38")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("troll");
		}
		else if(castle_select_string == "43")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("lizardman");
		}
		else if(castle_select_string == "48")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("goblinknight");
		}
		else if(castle_select_string == "53")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("icegolem");
		}
		else if(castle_select_string == "58")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("orcwarrior");
		}
		else if(castle_select_string == "63")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("firegolem");
		}
		else if(castle_select_string == "68")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("skeletonking");
		}
		else if(castle_select_string == "72")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("medusa");
		}
		else if(castle_select_string == "76")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("cyclopes");
		}
		else if(castle_select_string == "81")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("butcher");
		}
		else if(castle_select_string == "86")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("slimeking");
		}
		else if(castle_select_string == "91")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("oger");
		}
		else if(castle_select_string == "96")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("lich");
		}
		else if(castle_select_string == "101")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("bonecollector");
		}
		else if(castle_select_string == "106")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("cerberos");
		}
		else if(castle_select_string == "110")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("giant");
		}
		else if(castle_select_string == "114")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("minotaur");
		}
		else if(castle_select_string == "119")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("reaper");
		}
		else if(castle_select_string == "124")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("hellgolem");
		}
		else if(castle_select_string == "129")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("whitewerwolf");
		}
		else if(castle_select_string == "134")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("deathknight");
		}
		else if(castle_select_string == "139")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("behemoth");
		}
		else if(castle_select_string == "144")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("leviathan");
		}
		else if(castle_select_string == "148")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("balrog");
		}
		else if(castle_select_string == "152")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("amon");
		}
		else if(castle_select_string == "157")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("apep");
		}
		else if(castle_select_string == "162")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("sandman");
		}
		else if(castle_select_string == "167")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("serket");
		}
		else if(castle_select_string == "172")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("idolater");
		}
		else if(castle_select_string == "177")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("sphinx");
		}
		else if(castle_select_string == "182")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("oliphaunts");
		}
		else if(castle_select_string == "186")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("anubis");
		}
		else if(castle_select_string == "190")
		{
			monster_invasion_SkeletonAnimation.skeleton.SetSkin("pharaoh");
		}

		// Track 0 loops "idle"; SetToSetupPose then resets bones and slots to the setup pose after
		// the skin change.
		monster_invasion_SkeletonAnimation.AnimationState.SetAnimation(0,"idle",true);
		monster_invasion_SkeletonAnimation.skeleton.SetToSetupPose();
	}
	
	//침공 시작
	IEnumerator invasion_start_corou()
	{
		// Auto-tapping is turned off before the battle starts; nothing in this file turns it back
		// on.
		monster_script.monster_auto_tab_bool = false;
		StartCoroutine(game_manager_script.game_manager_script_singleton.black_bg_all_start());
		effect_manager.effect_manager_singlton.box_obj_hide();
		// This spends the point that invasion_battle_click required to be above zero.
		game_manager_script.game_manager_script_singleton.battle_point_minus();
		skill_set_skill_script.skill_5_speed_reset();
		
		// Both bars get an x scale of 100 and keep their current y and z, so width left over from
		// an earlier battle does not carry into this one.
		invasion_hp_bar.transform.localScale = new Vector3(100,invasion_hp_bar.transform.localScale.y,invasion_hp_bar.transform.localScale.z);
		invasion_time_bar.transform.localScale = new Vector3(100,invasion_time_bar.transform.localScale.y,invasion_time_bar.transform.localScale.z);

		// The panel swap below happens one second after the black-screen coroutine was started.
		yield return new WaitForSeconds(1.0f);
		game_manager_script.game_manager_script_singleton.slot_all_set();
		set_monster_pos(1);
		
		invasion_bg.SetActive(true);

		// All five scroll objects are hidden for the battle.
		scroll_1.SetActive(false);
		scroll_2.SetActive(false);
		scroll_3.SetActive(false);
		scroll_4.SetActive(false);
		scroll_5.SetActive(false);

		invasion_pop.SetActive(false);
		invasion_first_set.SetActive(false);
		invasion_battle_set.SetActive(true);

		game_manager_script.game_manager_script_singleton.skill_pos_set_invasion();
		// 탑
		if(chk_tower_battle == true)
		{
			// A tower battle shows 60 on the timer text, shows the tower sets and calls
			// tower_next(0); a castle battle shows 30.
			invasion_time_text.text = "60";
			tower_battle_set.SetActive(true);
			tower_flag_set.SetActive(true);
			tower_next(0);
		}
		else
		{
			invasion_time_text.text = "30";
			// Alpha is set back to 1 because invasion_end_corou leaves the castle image
			// transparent.
			invasion_battle_castle.color = new Color(1f,1f,1f,1f);
			// castle_select_num indexes sprite_img directly, so it must be a valid index into that
			// array.
			invasion_battle_castle.sprite = invasion_battle_castle_sprite_script.sprite_img[castle_select_num];
		}
		invasion_end_pop_obj.SetActive(false);
		// The bonus icon and text are moved far off to x -25000 during the battle;
		// invasion_end_corou puts them back at -265 and -275.
		invasion_bonus_icon_set.transform.localPosition = new Vector3(-25000f,-150f,0f);
		invasoin_bonus_text_set.transform.localPosition = new Vector3(-25000f,-150f,0f);

		// Only castle_select_num 0 shows the invasion monster spine, skinned from
		// castle_select_string.
		if(castle_select_num == 0)
			monster_invasion_view();

		invasion_castle_hp_view();
		yield return new WaitForSeconds(1.0f);
		game_manager_script.game_manager_script_singleton.admob_show();

		// invasion_start_bool turns true only after the second wait and the ad call; invasion_end
		// clears it again.
		invasion_start_bool = true;

		monster_set_monster_script.monster_atk_start_set();
		// chk_tower_battle chooses the timer coroutine, matching the timer text set above.
		if(chk_tower_battle == true)
			StartCoroutine(invasion_time_start_tower_corou());
		else
			StartCoroutine(invasion_time_start_corou());
	}
	
	public void invasion_end_pop_open()
	{
		sound_script.sound_singleton.score_up_sound_play();
		sound_script.sound_singleton.pop_open_play();
		invasion_end_pop_obj.SetActive(true);
	}
	public void invasion_end_pop_close()
	{
		sound_script.sound_singleton.score_up_sound_play();
		invasion_end_pop_obj.SetActive(false);
	}

	//침공 끝
	public void invasion_end()
	{
        // invasion_end_count is zeroed so that a running invasion_end_count_corou breaks at its
        // next check instead of calling invasion_end a second time.
        invasion_end_chk = true;

		invasion_end_count = 0;

		sound_script.sound_singleton.pop_open_play();
		game_manager_script.sleep_chk_count = 0;
		invasion_start_bool = false;
		// Monster attacks stop at once, before the one-second fade in invasion_end_corou.
		game_manager_script.monster_attack_act_bool = false;
		StartCoroutine(invasion_end_corou());
	}

	/// <summary>
	/// Counts invasion_end_count down once per second and ends the battle when it reaches 1. For
	/// example, with 3 it drops to 2, waits, drops to 1, waits, then sees 1 and calls invasion_end,
	/// about two seconds in. A count of 0 or less exits at once without ending anything.
	/// </summary>
	IEnumerator invasion_end_count_corou()
	{
		while(true)
		{
			if(invasion_end_count <=0)
			{
				break;
			}
			else if(invasion_end_count == 1)
			{
				invasion_end();
				break;
			}

			invasion_end_count -= 1;

			yield return new WaitForSeconds(1);
		}
	}

	IEnumerator invasion_end_corou()
	{
		// skill_act_reset runs both before and after the one-second wait, on either side of the
		// fade.
		skill_set_skill_script.skill_act_reset();
		game_manager_script.game_manager_script_singleton.admob_hide();
		StartCoroutine(game_manager_script.game_manager_script_singleton.black_bg_all_start());
		
	
		yield return new WaitForSeconds(1.0f);
		// These objects are hidden only after the one-second wait, once the black-screen coroutine
		// has been running for that long.
		monster_invasion_spine.SetActive(false);
		invasion_win_pop.SetActive(false);
		invasion_win_tower_pop.SetActive(false);
		canvas_celebration.SetActive(false);
		canvas_invasion_lose.SetActive(false);
		
		skill_set_skill_script.skill_act_reset();
		
		set_monster_pos(2);
		tower_flag_set.SetActive(false);
		tower_battle_set.SetActive(false);

		// Alpha 0 hides the castle image but leaves its object active; the start coroutine sets
		// alpha back to 1 for castle battles.
		invasion_battle_castle.color = new Color(1f,1f,1f,0f);
		invasion_end_pop_obj.SetActive(false);
		
		// Control returns to the map menu through the game manager.
		game_manager_script.game_manager_script_singleton.menu_click("map");

		invasion_bonus_icon_set.transform.localPosition = new Vector3(-265f,-150f,0f);
		invasoin_bonus_text_set.transform.localPosition = new Vector3(-275f,-150f,0f);
	}

	/// <summary>
	/// Closes the invasion popup with a sound. invasion_start_corou also hides this popup when a
	/// battle starts.
	/// </summary>
	public void invasion_pop_close()
	{
		sound_script.sound_singleton.score_up_sound_play();
		invasion_pop.SetActive(false);
	}
}
