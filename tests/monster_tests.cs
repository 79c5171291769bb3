/*
 * Exercises the summoning gate and the monster tab. Cases cover price and tier changes on a
 * summon, failure and revive, auto summon, rerolls, sales, tickets, idle attacks, new-best records
 * and tutorials. Several cases set statics such as monster_num or monster_win_rate_plus directly
 * before a command so that a given tier or outcome is certain. A win_rate_plus of 100 forces a
 * success and -100 forces a failure.
 */
using UnityEngine;
using Xunit;

public class monster_tests
{
    // Monsters in two slots, with no power: their hits, from the start on, pay no gold.
    const string slots = "int SLOT_1_MONSTER_NUM 5|int SLOT_2_MONSTER_NUM 4";

    [Fact]
    public void a_summon_takes_its_price_and_raises_the_tier_and_a_failure_drops_to_tier_0()
    {
        // The first summon costs 30, so 1000 becomes 970 and tier 1, Slime, appears. The price
        // text then shows the next summon at 84 with a 90% chance.
        var host = play.start("string GOLD_TOTAL 1000", slots);
        var screen = host.run_line("monster_script monster_gate_tab");
        Assert.Equal(970m, game_manager_script.gold_total);
        Assert.Contains("monster_script.monster_name_main_text \"Slime\"", screen);
        Assert.Contains("monster_script.monster_main_SkeletonAnimation skin slime", screen);
        Assert.Contains("text_script.monster_gold_text \"84  90%\"", screen);

        // The forced failure charges the 84 shown, drops the tier to 0, offers the revive button
        // and brings the price back to 30.
        monster_script.monster_win_rate_plus = -100;
        screen = host.run_line("monster_script monster_gate_tab");
        Assert.Equal(0, monster_script.monster_num);
        Assert.Equal(970m - 84m, game_manager_script.gold_total);
        Assert.Contains("monster_script.monster_name_main_text \"Failed\"", screen);
        Assert.Contains("monster_script.monster_re_btn_obj shown", screen);
        Assert.Contains("text_script.monster_gold_text \"30\"", screen);
    }

    [Fact]
    public void auto_summon_climbs_to_the_target_picked_in_the_library()
    {
        // Auto summon stops on its own at the tier picked in the library. Afterwards the auto flag
        // is off and the target thumbnail is hidden.
        var host = play.start("string GOLD_TOTAL 100000", "int MONSTER_HIGH_NUM 5", slots);
        monster_script.monster_win_rate_plus = 100;
        Assert.Contains("library_script.monster_auto_thum_obj shown", host.run_line("library_script monster_auto_select 4"));
        host.run_line("monster_script monster_auto_tab_start");
        host.run_line("wait 3");
        Assert.Equal(4, monster_script.monster_num);
        Assert.False(monster_script.monster_auto_tab_bool);
        Assert.False(host.script<library_script>().monster_auto_thum_obj.activeSelf);
    }

    [Fact]
    public void a_revive_spends_scrolls_for_the_lost_tier()
    {
        // Starting at tier 11, a forced win reaches tier 12 and shows its revive cost of 4
        // scrolls. A forced failure then drops the tier.
        var host = play.start("string GOLD_TOTAL 100000", "int MONSTER_HIGH_NUM 20", "int MONSTER_REVIVE_SCROLL 10", slots);
        monster_script.monster_num = 11;
        monster_script.monster_win_rate_plus = 100;
        Assert.Contains("monster_script.monster_revive_scroll_text \"4\"", host.run_line("monster_script monster_gate_tab"));
        monster_script.monster_win_rate_plus = -100;
        host.run_line("monster_script monster_gate_tab");

        // The revive restores tier 12, Naga, and takes the 4 scrolls, leaving 10 - 4 = 6.
        var screen = host.run_line("monster_script monster_re_set");
        Assert.Equal(12, monster_script.monster_num);
        Assert.Contains("game_manager_script.game_revive_scroll_text \"6\"", screen);
        Assert.Contains("monster_script.monster_name_main_text \"Naga\"", screen);
    }

    [Fact]
    public void a_reroll_keeps_tier_and_grade_and_spends_the_shown_gems_or_mana()
    {
        // At tier 20 and grade 4, a reroll is priced at 160 gems or 2400 mana.
        var host = play.start("string GEM_TOTAL 500", "string MANA_TOTAL 5000", slots);
        monster_script.monster_num = 20;
        monster_script.monster_select_num = 20;
        monster_script.monster_new_star = 4;
        var screen = host.run_line("monster_script monster_option_pop_open");
        Assert.Contains("monster_script.option_change_gem_text \"160\"", screen);
        Assert.Contains("monster_script.option_change_mana_text \"2400\"", screen);

        // The gem reroll leaves 500 - 160 = 340 and gives 3 skills, one fewer than the grade. The
        // mana reroll leaves 5000 - 2400 = 2600. Neither reroll changes the tier or the grade.
        host.run_line("monster_script monster_option_re");
        Assert.Equal(340, game_manager_script.gem_total);
        Assert.Equal(3, monster_script.monster_skill.Length);
        host.run_line("monster_script monster_option_re_mana");
        Assert.Equal(2600, game_manager_script.mana_total);
        Assert.Equal(20, monster_script.monster_num);
        Assert.Equal(4, monster_script.monster_new_star);
    }

    [Fact]
    public void a_sale_pays_the_shown_gold_up_to_tier_43_and_mana_from_tier_44()
    {
        // A tier 10, grade 3 monster with no skills shows a sale price of 141.75K gold once the
        // option pop-up is rerolled. Selling pays exactly 141750 and empties the tier.
        var host = play.start("string GEM_TOTAL 1000", slots);
        monster_script.monster_num = 10;
        monster_script.monster_select_num = 10;
        monster_script.monster_new_star = 3;
        monster_script.monster_skill = "";
        host.run_line("monster_script monster_option_pop_open");
        Assert.Contains("monster_script.monster_get_gold_text \"141.75K\"", host.run_line("monster_script monster_option_re"));
        host.run_line("monster_script gold_get_click");
        Assert.Equal(141750m, game_manager_script.gold_total);
        Assert.Equal(0, monster_script.monster_num);

        // From tier 44 on, a sale pays mana instead: tier 45 at grade 5 pays 49500.
        monster_script.monster_num = 45;
        monster_script.monster_select_num = 45;
        monster_script.monster_new_star = 5;
        host.run_line("monster_script monster_option_pop_open");
        Assert.Contains("monster_script.monster_get_mana_text \"49500\"", host.run_line("monster_script monster_option_re"));
        host.run_line("monster_script mana_get_click");
        Assert.Equal(49500, game_manager_script.mana_total);
    }

    [Fact]
    public void a_star_ticket_gives_grade_3_to_5_and_a_random_ticket_any_grade()
    {
        // Each ticket click takes one ticket. A star ticket gives grade 3 to 5 and a tier up to
        // the best reached, 10.
        var host = play.start("int TICKET_STAR 2", "int TICKET_RAN 1", "int MONSTER_HIGH_NUM 10", slots);
        var screen = host.run_line("monster_script ticket_star_click");
        Assert.Contains("monster_script.ticket_star_text \"1\"", screen);
        Assert.InRange(monster_script.monster_new_star, 3, 5);
        Assert.InRange(monster_script.monster_num, 1, 10);
        Assert.Equal(1, PlayerPrefs.GetInt("TICKET_STAR"));

        // A random ticket may give any grade, still with one skill fewer than the grade.
        screen = host.run_line("monster_script ticket_ran_click");
        Assert.Contains("monster_script.ticket_ran_text \"0\"", screen);
        Assert.Equal(monster_script.monster_new_star - 1, monster_script.monster_skill.Length);
    }

    [Fact]
    public void slot_monsters_attack_from_the_start_drop_gold_and_the_idle_screen_shows_their_damage_per_second()
    {
        // Slots of 300 and 200 power start hitting on their own. Within 3 seconds, damage numbers
        // and hit particles appear and at least 250 gold has dropped.
        var host = play.start("string GOLD_TOTAL 0", slots, "string SLOT_1_MONSTER_POWER 300|string SLOT_2_MONSTER_POWER 200");
        var screen = host.run_line("wait 3");
        Assert.Contains(screen, line => line.StartsWith("damage_num_script.damage_num_text"));
        Assert.Contains(screen, line => line.StartsWith("effect_manager.particle_hit_ParticleSystem moved"));
        Assert.True(game_manager_script.gold_total >= 250m);

        // Idling to 100 seconds in total switches to the wait_ad state and shows the sleep canvas.
        // The damage-per-second text is filled in by then rather than left at Wait... or 0.
        screen = host.run_line("wait 97");
        Assert.Equal("wait_ad", game_manager_script.game_state);
        Assert.Contains("game_manager_script.canvas_sleep shown", screen);
        Assert.Contains("monster_script.wait_monster_name_1 \"Skelton\"", screen);
        Assert.NotEqual("Wait...", host.script<monster_script>().dps_all_atk_text.text);
        Assert.NotEqual("0", host.script<monster_script>().dps_all_atk_text.text);

        host.run_line("game_manager_script menu_click main");
        Assert.Equal("main", game_manager_script.game_state);
        Assert.False(host.script<monster_script>().sleep_slot_1_obj.activeSelf);
    }

    [Fact]
    public void a_slot_emptied_before_its_first_hit_attacks_again_once_filled()
    {
        // Slot 1 is emptied in the save and the slots are rebuilt before the first hit, so nothing
        // is earned in 3 seconds.
        var host = play.start("string GOLD_TOTAL 0", "int SLOT_1_MONSTER_NUM 5|string SLOT_1_MONSTER_POWER 300");
        PlayerPrefs.SetInt("SLOT_1_MONSTER_NUM", 0);
        game_manager_script.game_manager_script_singleton.slot_all_set();
        host.run_line("wait 3");
        Assert.Equal(0m, game_manager_script.gold_total);

        // Refilling the save and returning to the main screen restarts the attacks, and 5 seconds
        // bring at least 300 gold.
        PlayerPrefs.SetInt("SLOT_1_MONSTER_NUM", 5);
        host.run_line("game_manager_script menu_click main");
        host.run_line("wait 5");
        Assert.True(game_manager_script.gold_total >= 300m);
    }

    [Fact]
    public void a_new_best_monster_shows_its_icon_and_name_and_is_kept()
    {
        var host = play.start(slots);
        // With 8 as the best tier, Harpy is shown as new, and the name survives a save and
        // restart.
        game_manager_script.monster_high_num = 8;
        var screen = host.run_line("monster_script new_monster_get");
        Assert.Contains("monster_script.library_new_icon shown", screen);
        Assert.Contains("monster_script.library_pop_new_icon_8 shown", screen);
        Assert.Contains("monster_script.monster_high_name_text \"Harpy\"", screen);
        play.restart(host, out screen);
        Assert.Contains("monster_script.monster_high_name_text \"Harpy\"", screen);
    }

    [Fact]
    public void a_new_game_opens_the_tutorials_as_it_reaches_them()
    {
        // A fresh save opens tutorial 1 and fills the points to 5. The first summon moves on to
        // tutorial 2 and hides the sell buttons.
        var host = play.start(out var screen, "string GOLD_TOTAL 1000");
        Assert.Contains("monster_script.tutorial_set_1 shown", screen);
        Assert.Equal(5, PlayerPrefs.GetInt("BATTLE_POINT"));
        screen = host.run_line("monster_script monster_gate_tab");
        Assert.Contains("monster_script.tutorial_set_1 hidden", screen);
        Assert.Contains("monster_script.tutorial_set_2 shown", screen);
        Assert.Contains("monster_script.sell_btn_set hidden", screen);

        // Each pair maps a tutorial_set_open number to the panel it shows. Opening 20 hides the
        // more-tab panel, and opening 10 stores an INTERNET_TIME.
        foreach (var (num, panel) in new[] { (21, "tutorial_set_2_1"), (3, "tutorial_set_3"), (4, "tutorial_set_4"), (5, "tutorial_set_5"), (15, "tutorial_set_more_tab") })
            Assert.Contains("monster_script." + panel + " shown", host.run_line("monster_script tutorial_set_open " + num));
        Assert.Contains("monster_script.tutorial_set_more_tab hidden", host.run_line("monster_script tutorial_set_open 20"));
        host.run_line("monster_script tutorial_set_open 10");
        Assert.NotEqual("", PlayerPrefs.GetString("INTERNET_TIME"));
    }

    [Fact]
    public void the_win_chance_adds_the_level_bonus_and_the_misses_up_to_100()
    {
        // At player level 120, each triple is the tier before a summon, the miss bonus set in
        // monster_win_rate_plus, and the win chance expected afterwards. The (10, 20) case shows
        // the sum capped at 100.
        var host = play.start("string GOLD_TOTAL 100000000000000000", "int MONSTER_HIGH_NUM 47", "int PLAYER_LV 120", slots);
        foreach (var (tier, misses, chance) in new[] { (25, 5, 57), (40, 0, 22), (1, 0, 100), (45, 20, 37), (10, 20, 100) })
        {
            monster_script.monster_num = tier;
            monster_script.monster_win_rate_plus = misses;
            host.script<monster_script>().monster_gate_tab();
            Assert.Equal(chance, monster_script.monster_win_ran);
        }
    }

    [Fact]
    public void the_grade_roll_follows_its_cut_offs_and_is_1_for_a_new_player()
    {
        // Fixing the random seed keeps the counts steady. Of 700 forced tier-1 wins at level 10,
        // most are grade 1, fewer are grade 2 and 3, and few are 4 or 5. Every roll has one skill
        // fewer than its grade and the star sprite matching it.
        var host = play.start("string GOLD_TOTAL 100000000", "int PLAYER_LV 10", slots);
        var tab = host.script<monster_script>();
        var grades = new int[6];
        Random.InitState(42);
        for (int i = 0; i < 700; i++)
        {
            monster_script.monster_num = 1;
            monster_script.monster_win_rate_plus = 100;
            tab.monster_gate_tab();
            grades[monster_script.monster_new_star]++;
            Assert.Equal(monster_script.monster_new_star - 1, monster_script.monster_skill.Length);
            Assert.Equal("monster_star_sprite_script[" + monster_script.monster_new_star + "]", tab.monster_star_Image.sprite.name);
        }
        Assert.InRange(grades[1], 390, 490);
        Assert.InRange(grades[2], 160, 240);
        Assert.InRange(grades[3], 30, 75);
        Assert.InRange(grades[4] + grades[5], 3, 25);

        // At level 9, every summon stays at grade 1.
        host = play.start("string GOLD_TOTAL 100000000", "int PLAYER_LV 9");
        for (int i = 0; i < 100; i++)
        {
            monster_script.monster_num = 1;
            monster_script.monster_win_rate_plus = 100;
            host.script<monster_script>().monster_gate_tab();
            Assert.Equal(1, monster_script.monster_new_star);
        }
    }

    [Fact]
    public void the_revive_cost_grows_with_the_tier_and_is_at_least_1()
    {
        // Each pair is a tier and its revive cost. A forced win from the tier below reaches that
        // tier, so the cost runs from 1 scroll at tier 5 up to 210 at tier 45.
        var host = play.start("string GOLD_TOTAL 100000000000000000", "int MONSTER_HIGH_NUM 47", slots);
        foreach (var (tier, cost) in new[] { (5, "1"), (12, "4"), (33, "69"), (38, "112"), (43, "165"), (45, "210") })
        {
            monster_script.monster_num = tier - 1;
            monster_script.monster_win_rate_plus = 100;
            host.script<monster_script>().monster_gate_tab();
            Assert.Equal(cost, host.script<monster_script>().monster_revive_scroll_text.text);
        }
    }

    [Fact]
    public void short_of_gold_gems_mana_or_scrolls_nothing_is_spent()
    {
        // With only 10 gold, the summon shows the not-enough object and spends nothing.
        var host = play.start("string GOLD_TOTAL 10", "int MONSTER_HIGH_NUM 20", slots);
        Assert.Contains("game_manager_script.gold_not_enough_obj shown", host.run_line("monster_script monster_gate_tab"));
        Assert.Equal(10m, game_manager_script.gold_total);
        Assert.Equal(0, monster_script.monster_num);

        // With no gems or mana, both rerolls leave the skills as abc and the option pop-up open.
        monster_script.monster_num = 20;
        monster_script.monster_select_num = 20;
        monster_script.monster_new_star = 4;
        monster_script.monster_skill = "abc";
        host.run_line("monster_script monster_option_pop_open");
        host.run_line("monster_script monster_option_re");
        host.run_line("monster_script monster_option_re_mana");
        Assert.Equal("abc", monster_script.monster_skill);
        Assert.True(host.script<monster_script>().canvas_monster_option_pop.activeSelf);

        // With no scrolls, the revive after a failure shows its not-enough object and the tier
        // stays 0.
        game_manager_script.gold_total = 1000000m;
        monster_script.monster_num = 11;
        monster_script.monster_win_rate_plus = 100;
        host.run_line("monster_script monster_gate_tab");
        monster_script.monster_win_rate_plus = -100;
        host.run_line("monster_script monster_gate_tab");
        Assert.Contains("game_manager_script.revive_scroll_not_enough_obj shown", host.run_line("monster_script monster_re_set"));
        Assert.Equal(0, monster_script.monster_num);
    }
}
