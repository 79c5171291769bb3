/*
 * Exercises the invasion map through the game host: each case starts a save built from chosen
 * keys, sends command lines such as menu clicks, castle taps and waits, and asserts on the
 * returned screen lines, the static game state and the saved PlayerPrefs. Most cases open the map
 * first through map. The battle cases rely on strong_slot to win.
 */
using UnityEngine;
using Xunit;

public class invasion_tests
{
    /// <summary>
    /// Slot 1 holds five monsters with a power of 1500000. The quit case swaps that power for 1.
    /// </summary>
    const string strong_slot = "int SLOT_1_MONSTER_NUM 5|string SLOT_1_MONSTER_POWER 1500000";

    /// <summary>
    /// Starts on the given save and clicks the map menu, so each caller begins on the invasion map
    /// with its income and arrow already drawn.
    /// </summary>
    static game_host map(params string[] save_lines)
    {
        var host = play.start(save_lines);
        host.run_line("game_manager_script menu_click map");
        return host;
    }

    [Fact]
    public void the_map_shows_the_cleared_castles_their_income_and_the_arrow_over_the_next()
    {
        // Three castles cleared at 15 gold each make the 45 total. Castle 1_2 reads Get instead of
        // an amount, and the arrow sits over the next castle at x 400. Opening the map also raises
        // monster_high_num to 4, the Bat that castle 2 gives.
        var host = play.start("int INVASION_CLEAR_INT 3");
        var screen = host.run_line("game_manager_script menu_click map");
        Assert.Contains("invasion_script.invasion_castle_1_1_gold_text \"15\"", screen);
        Assert.Contains("invasion_script.invasion_castle_1_2_gold_text \"Get\"", screen);
        Assert.Contains("invasion_script.invastion_gold \"45\"", screen);
        Assert.Contains("invasion_script.zone_btn_1_Image sprite zone_Image_sprite_script[4]", screen);
        Assert.Contains("invasion_arrow_script.arrow_obj_1 moved (400, 60, 0)", screen);
        Assert.Equal(4, game_manager_script.monster_high_num);
    }

    [Fact]
    public void a_zone_opens_once_the_zone_before_is_cleared()
    {
        // With 37 cleared, viewing scroll 2 writes no scroll line at all. With 38 cleared plus one
        // zone clear, scroll 2 shows once scroll 1 has been viewed.
        var host = map("int INVASION_CLEAR_INT 37");
        Assert.DoesNotContain(host.run_line("invasion_script scroll_2_view"), line => line.Contains("scroll_"));
        host = map("int INVASION_CLEAR_INT 38", "int INVASION_CLEAR_ZONE_INT 1");
        host.run_line("invasion_script scroll_1_view");
        Assert.Contains("invasion_script.scroll_2 shown", host.run_line("invasion_script scroll_2_view"));
    }

    [Fact]
    public void a_castle_tap_opens_the_pop_up_only_for_the_next_castle_due()
    {
        // On a fresh save only castle 1 is due. Tapping castle 2 still fills the pop-up's monster
        // name but leaves the pop-up hidden.
        var host = map();
        var screen = host.run_line("invasion_script castle_click 2");
        Assert.DoesNotContain("invasion_script.invasion_pop shown", screen);
        Assert.Contains("invasion_script.pop_monster_name_text \"Bat\"", screen);
        screen = host.run_line("invasion_script castle_click 1");
        Assert.Contains("invasion_script.invasion_pop shown", screen);
        Assert.Contains("invasion_script.invasion_pop_gold_text \"15\"", screen);
    }

    [Fact]
    public void stages_77_and_115_need_levels_150_and_350()
    {
        // Each triple is the clears so far, the stage tapped and the level it needs. One level
        // short shows the level pop-up instead of the battle pop-up, and the exact level opens the
        // battle pop-up.
        foreach (var (cleared, stage, level) in new[] { (76, "77", 150), (114, "115", 350) })
        {
            var host = map("int INVASION_CLEAR_INT " + cleared, "int INVASION_CLEAR_ZONE_INT 5", "int PLAYER_LV " + (level - 1));
            var screen = host.run_line("invasion_script castle_click " + stage);
            Assert.Contains("invasion_script.player_lv_no_pop_obj shown", screen);
            Assert.DoesNotContain("invasion_script.invasion_pop shown", screen);

            host = map("int INVASION_CLEAR_INT " + cleared, "int INVASION_CLEAR_ZONE_INT 5", "int PLAYER_LV " + level);
            Assert.Contains("invasion_script.invasion_pop shown", host.run_line("invasion_script castle_click " + stage));
        }
    }

    [Fact]
    public void a_won_battle_spends_a_point_saves_the_progress_and_returns_to_the_map()
    {
        // Slots of 300 and 200 power beat castle 1 within the 40-second wait. Starting the battle
        // drops the points from 5 to 4. On the win, the clear count 1 is saved, castle 1_1 pays 15
        // a minute and the arrow moves to x 200.
        var host = map("int SLOT_1_MONSTER_NUM 5|string SLOT_1_MONSTER_POWER 300|int SLOT_2_MONSTER_NUM 4|string SLOT_2_MONSTER_POWER 200");
        host.run_line("invasion_script castle_click 1");
        var screen = host.run_line("invasion_script invasion_battle_click");
        Assert.Contains("game_manager_script.game_battle_point_text \"4 / 5\"", screen);
        Assert.Contains("invasion_script.invasion_battle_set shown", screen);

        screen = host.run_line("wait 40");
        Assert.Contains("text_script.invasion_win_info_text \"Gold +15 / min\"", screen);
        Assert.Contains("invasion_script.invasion_castle_1_1_gold_text \"15\"", screen);
        Assert.Contains("invasion_arrow_script.arrow_obj_1 moved (200, 60, 0)", screen);
        Assert.Equal("map", game_manager_script.game_state);
        Assert.Equal(1, PlayerPrefs.GetInt("INVASION_CLEAR_INT"));
    }

    [Fact]
    public void a_monster_castle_won_gives_its_monster()
    {
        // With one castle cleared, castle 2 is due. Winning it unlocks monster 4, Bat, which is
        // shown as new and saved as MONSTER_HIGH_NUM.
        var host = map("int INVASION_CLEAR_INT 1", strong_slot);
        host.run_line("invasion_script castle_click 2");
        host.run_line("invasion_script invasion_battle_click");
        var screen = host.run_line("wait 10");
        Assert.Contains("monster_script.monster_high_name_text \"Bat\"", screen);
        Assert.Contains("monster_script.library_pop_new_icon_4 shown", screen);
        Assert.Equal(4, PlayerPrefs.GetInt("MONSTER_HIGH_NUM"));
    }

    [Fact]
    public void a_tower_battle_climbs_floors_pays_each_floor_and_keeps_the_best()
    {
        // The tower behind castle a lies in the zone that 38 clears open. Its battle starts at
        // floor 1 with 60 seconds, so after 65 seconds the floor reached is read back from the win
        // flag text.
        var host = map("int INVASION_CLEAR_INT 38", "int INVASION_CLEAR_ZONE_INT 1", strong_slot);
        host.run_line("invasion_script scroll_1_view");
        Assert.Contains("invasion_script.tower_pop_obj shown", host.run_line("invasion_script castle_click a"));
        var screen = host.run_line("invasion_script invasion_battle_click");
        Assert.Contains("invasion_script.tower_flag_text \"1F\"", screen);
        Assert.Contains("invasion_script.invasion_time_text \"60\"", screen);

        host.run_line("wait 65");
        var tower = host.script<invasion_script>();
        int floors = int.Parse(tower.tower_win_flag_text.text.TrimEnd('F'));
        Assert.True(floors > 1);
        // Each floor pays 500000 gold and 20 mana. The gold is compared through the game's own
        // number formatting, because the amount depends on how many floors were climbed.
        game_manager_script.game_manager_script_singleton.number_string_change_gold(floors * 500000m);
        Assert.Equal(game_manager_script.number_string, tower.tower_award_gold_text.text);
        Assert.Equal("" + floors * 20, tower.tower_award_mana_text.text);
        Assert.Equal(floors, PlayerPrefs.GetInt("TOWER_A_BEST_INT"));
    }

    [Fact]
    public void a_zone_cleared_pays_its_gems_once()
    {
        // With 76 clears and INVASION_CLEAR_ZONE_INT 1, opening the map pays 1000 gems and
        // advances the zone count to 2. Opening the map again after closing the pop-up pays
        // nothing more.
        var host = play.start("int INVASION_CLEAR_INT 76", "int INVASION_CLEAR_ZONE_INT 1");
        var screen = host.run_line("game_manager_script menu_click map");
        Assert.Contains("invasion_script.invasion_zone_clear_pop_gem_text \"1000\"", screen);
        Assert.Equal(1000, game_manager_script.gem_total);
        host.run_line("invasion_script invasion_zone_clear_pop_close");
        host.run_line("game_manager_script menu_click map");
        Assert.Equal(1000, game_manager_script.gem_total);
        Assert.Equal(2, PlayerPrefs.GetInt("INVASION_CLEAR_ZONE_INT"));
    }

    [Fact]
    public void the_income_is_paid_every_60_seconds_and_time_away_as_a_bonus()
    {
        // A saved INTERNET_TIME ten minutes back makes the map offer a +90 bonus. Claiming it
        // gives 90 gold, and the 45-a-minute income then brings it to 135 and 180 on the next two
        // payments.
        var away = System.DateTime.UtcNow.AddMinutes(-10).ToString("o");
        var host = play.start("int INVASION_CLEAR_INT 3", "string INTERNET_TIME " + away);
        Assert.Contains("invasion_script.invasion_bonus_gold_text \"+90\"", host.run_line("game_manager_script menu_click map"));
        host.run_line("invasion_script invasion_bonus_click");
        Assert.Equal(90m, game_manager_script.gold_total);

        host.run_line("wait 59");
        Assert.Equal(135m, game_manager_script.gold_total);
        host.run_line("wait 60");
        Assert.Equal(180m, game_manager_script.gold_total);
    }

    [Fact]
    public void the_income_is_paid_from_the_start_without_opening_the_map()
    {
        // Sixteen clears pay 2025 a minute, so one minute after start 1000 becomes 3025 without
        // the map ever opening. The top bar shows it as 3.02K.
        var host = play.start("int INVASION_CLEAR_INT 16", "string GOLD_TOTAL 1000");
        host.run_line("wait 61");
        Assert.Equal("3025", PlayerPrefs.GetString("GOLD_TOTAL"));
        Assert.Equal("3.02K", host.script<game_manager_script>().game_gold_text.text);
    }

    [Fact]
    public void a_battle_quit_returns_to_the_map_without_progress()
    {
        // With power 1, the battle is still running after 2 seconds when the end pop-up is opened,
        // closed and then confirmed. Quitting shows the first screen again, hides the ad banner
        // and leaves the clear count at 0.
        var host = map(strong_slot.Replace("1500000", "1"));
        host.run_line("invasion_script castle_click 1");
        host.run_line("invasion_script invasion_battle_click");
        host.run_line("wait 2");
        Assert.Contains("invasion_script.invasion_end_pop_obj shown", host.run_line("invasion_script invasion_end_pop_open"));
        Assert.Contains("invasion_script.invasion_end_pop_obj hidden", host.run_line("invasion_script invasion_end_pop_close"));
        var screen = host.run_line("invasion_script invasion_end");
        Assert.Contains("invasion_script.invasion_first_set shown", screen);
        Assert.False(invasion_script.invasion_start_bool);
        Assert.False(UnityEngine.Advertisements.ad_banner.shown);
        Assert.Equal(0, game_manager_script.invasion_clear_int);

        // Back on the main screen, the slot monsters earn gold again within 5 seconds.
        decimal gold = game_manager_script.gold_total;
        host.run_line("game_manager_script menu_click main");
        host.run_line("wait 5");
        Assert.True(game_manager_script.gold_total > gold);
    }

    [Fact]
    public void battle_points_are_spent_refilled_every_600_seconds_and_needed_for_a_battle()
    {
        // The first battle spends the only point, and 0 is saved. Once that battle is over, a
        // second try shows the no-points object, and 600 seconds later one point has come back.
        var host = map("int BATTLE_POINT 1", "int PLAYER_LV 1");
        host.run_line("invasion_script castle_click 1");
        host.run_line("invasion_script invasion_battle_click");
        Assert.Equal(0, PlayerPrefs.GetInt("BATTLE_POINT"));
        host.run_line("wait 40");
        host.run_line("invasion_script castle_click 1");
        Assert.Contains("game_manager_script.battle_point_no_obj shown", host.run_line("invasion_script invasion_battle_click"));

        host.run_line("wait 600");
        Assert.Equal("1 / 5", host.script<invasion_script>().battle_point_text.text);
        Assert.Equal(1, PlayerPrefs.GetInt("BATTLE_POINT"));
    }

    [Fact]
    public void the_refill_adds_no_point_past_5_when_the_first_tutorial_fills_them()
    {
        // A new save's first tutorial fills the points to 5. The refill after 601 seconds must
        // then leave both counters and the save at 5.
        var host = play.start("int BATTLE_POINT 4");
        host.run_line("wait 601");
        host.run_line("game_manager_script menu_click map");
        Assert.Equal("5 / 5", host.script<invasion_script>().battle_point_text.text);
        Assert.Equal("5 / 5", host.script<game_manager_script>().game_battle_point_text.text);
        Assert.Equal(5, PlayerPrefs.GetInt("BATTLE_POINT"));
    }
}
