/*
 * Exercises buying, upgrading and placing skills on the skill canvas, and checks what persists
 * through a save and restart. Skill numbers above 9 are written as letters in the loadout strings,
 * 10 as a.
 */
using UnityEngine;
using Xunit;

public class skill_tests
{
    [Fact]
    public void a_bought_skill_is_at_level_1_its_price_taken_and_it_stays_bought()
    {
        // Skill 1 costs 500, leaving 4.5K. It starts at level 1 with 50 damage, and the next
        // upgrade is priced at 200.
        var host = play.start("string GOLD_TOTAL 5000");
        host.run_line("game_manager_script menu_click skill");
        var screen = host.run_line("canvas_skill_script buy_skill 1");
        Assert.Contains("canvas_skill_script.skill_1_buy_btn hidden", screen);
        Assert.Contains("game_manager_script.game_gold_text \"4.5K\"", screen);
        Assert.Contains("canvas_skill_script.skill_1_upgrade_cost_text \"200\"", screen);
        Assert.Contains("text_script.skill_1_info_text \"Lv.1  Damage 50\"", screen);

        play.restart(host, out screen);
        Assert.Equal(1, game_manager_script.skill_1_level);
        Assert.Contains("canvas_skill_script.skill_1_buy_btn hidden", screen);
    }

    [Fact]
    public void an_upgrade_charges_the_shown_price_and_after_five_the_x10_button_shows()
    {
        // The first upgrade charges 200 and reaches level 2 with 63 damage. The next upgrade is
        // priced at 500.
        var host = play.start("string GOLD_TOTAL 1000000", "string SKILL_BUY_STRING 1");
        host.run_line("game_manager_script menu_click skill");
        var screen = host.run_line("canvas_skill_script skill_upgrade_click 1");
        Assert.Equal(1000000m - 200m, game_manager_script.gold_total);
        Assert.Contains("canvas_skill_script.skill_1_upgrade_cost_text \"500\"", screen);
        Assert.Contains("text_script.skill_1_info_text \"Lv.2  Damage 63\"", screen);
        Assert.Equal(2, PlayerPrefs.GetInt("SKILL_1_LEVEL"));

        // The x10 button is still hidden at level 5 and shows after the upgrade to 6. It then
        // offers ten levels for 119.5K, taking skill 1 to 16.
        for (int i = 0; i < 3; i++) host.run_line("canvas_skill_script skill_upgrade_click 1");
        Assert.False(host.script<canvas_skill_script>().skill_1_upgrade_10_btn_obj.activeSelf);
        screen = host.run_line("canvas_skill_script skill_upgrade_click 1");
        Assert.Contains("canvas_skill_script.skill_1_upgrade_10_btn_obj shown", screen);
        Assert.Contains("canvas_skill_script.skill_1_upgrade_cost_text_10 \"119.5K\"", screen);
        decimal gold = game_manager_script.gold_total;
        host.run_line("canvas_skill_script skill_upgrade_10_click 1");
        Assert.Equal(16, game_manager_script.skill_1_level);
        Assert.Equal(gold - 119500m, game_manager_script.gold_total);
    }

    [Fact]
    public void a_skill_is_placed_in_the_chosen_loadout_slot_and_removed_again()
    {
        // skill_plus_click picks loadout position 3 and skill_slot_plus_click places skill 2
        // there, giving 00200. Removing it again empties the string stored under SKILL_SET_MAP.
        var host = play.start("string SKILL_BUY_STRING 2");
        host.run_line("canvas_skill_script skill_plus_click 3");
        var screen = host.run_line("canvas_skill_script skill_slot_plus_click 2");
        Assert.Contains("canvas_skill_script.skill_icon_2 moved (0, 0, 0)", screen);
        Assert.Equal("00200", PlayerPrefs.GetString("SKILL_SET_MAIN"));

        screen = host.run_line("canvas_skill_script skill_icon_minus_click 2");
        Assert.Contains("canvas_skill_script.skill_icon_2 moved (-1000, 0, 0)", screen);
        Assert.Equal("00000", PlayerPrefs.GetString("SKILL_SET_MAP"));
    }

    [Fact]
    public void skills_9_and_10_in_the_loadout_raise_the_slots_and_the_duel_shows_the_loadout()
    {
        // Skills 9 and a in the loadout add 20 steps of 0.010001 to slot 1's 1000 power, which
        // shows as 1.2K.
        var host = play.start("string GOLD_TOTAL 1000000", "string SKILL_BUY_STRING 9a", "string SKILL_SET_MAIN 9a000",
            "string SKILL_SET_PVP 9a000", "int SLOT_1_MONSTER_NUM 5", "string SLOT_1_MONSTER_POWER 1000");
        Assert.Equal(1000m + 1000m * (decimal)(20 * 0.010001f), game_manager_script.slot_1_monster_power);
        Assert.Equal("1.2K", game_manager_script.monster_1_damage_string);
        Assert.Equal("840", game_manager_script.monster_1_cri_damage_string);

        // One upgrade of skill 9 raises the steps from 20 to 21.
        host.run_line("canvas_skill_script skill_upgrade_click 9");
        Assert.Equal(1000m + 1000m * (decimal)(21 * 0.010001f), game_manager_script.slot_1_monster_power);

        var screen = host.run_line("game_manager_script menu_click pvp");
        Assert.Contains("canvas_skill_script.skill_fake_icon_1 sprite skill_fake_icon_sprite_script[9]", screen);
        Assert.Contains("canvas_skill_script.skill_fake_icon_2 sprite skill_fake_icon_sprite_script[10]", screen);
    }

    [Fact]
    public void short_of_gold_or_at_max_level_nothing_changes()
    {
        // Skill 5 at level 500 reads Max. With 5000 gold, buying skill 9 and upgrading skill 1 at
        // level 10 both leave gold, levels and the buy button as they were.
        var host = play.start("string GOLD_TOTAL 5000", "string SKILL_BUY_STRING 15", "int SKILL_5_LEVEL 500", "int SKILL_1_LEVEL 10");
        host.run_line("game_manager_script menu_click skill");
        Assert.Equal("Max", host.script<canvas_skill_script>().skill_5_upgrade_cost_text.text);
        host.run_line("canvas_skill_script buy_skill 9");
        host.run_line("canvas_skill_script skill_upgrade_click 1");
        Assert.Equal(5000m, game_manager_script.gold_total);
        Assert.Equal(0, game_manager_script.skill_9_level);
        Assert.Equal(10, game_manager_script.skill_1_level);
        Assert.True(host.script<canvas_skill_script>().skill_9_buy_btn.activeSelf);

        // Even with a billion gold, skill 5 at its max level is not upgraded or charged.
        game_manager_script.gold_total = 1000000000m;
        host.run_line("canvas_skill_script skill_upgrade_click 5");
        Assert.Equal(500, game_manager_script.skill_5_level);
        Assert.Equal(1000000000m, game_manager_script.gold_total);
    }

    [Fact]
    public void a_skill_moves_to_the_slot_it_is_placed_in_and_replaces_what_was_there()
    {
        // Placing skill 1 in position 2 moves it out of position 1 and replaces skill 2 there,
        // giving 01000.
        var host = play.start("string SKILL_SET_MAIN 12000");
        host.run_line("canvas_skill_script skill_plus_click 2");
        host.run_line("canvas_skill_script skill_slot_plus_click 1");
        Assert.Equal("01000", game_manager_script.skill_set_main);
        // Skill 10, written a, goes into position 5, and the PVP key holds the same string.
        host.run_line("canvas_skill_script skill_plus_btn_click 5");
        host.run_line("canvas_skill_script skill_slot_plus_click 10");
        Assert.Equal("0100a", game_manager_script.skill_set_main);
        Assert.Equal("0100a", PlayerPrefs.GetString("SKILL_SET_PVP"));
    }
}
