/*
 * Drives a started game through text commands and checks the map screen: the gold offered for
 * castle 42, which scroll and castle sprite the first map view shows, and a battle left to run out
 * its time. Each case starts from a save line that sets INVASION_CLEAR_INT.
 */
using Xunit;

public class invasion_slip_tests
{
    [Fact]
    public void stage_42_offers_its_own_castle_gold()
    {
        var host = play.start("int INVASION_CLEAR_INT 41");
        host.run_line("game_manager_script menu_click map");
        var screen = host.run_line("invasion_script castle_click 42");
        Assert.Contains("invasion_script.invasion_pop shown", screen);
        Assert.Contains("invasion_script.invasion_pop_gold_text \"4.38K\"", screen);
    }

    [Fact]
    public void the_first_map_view_opens_on_the_zone_in_progress()
    {
        var host = play.start("int INVASION_CLEAR_INT 80");
        var screen = host.run_line("game_manager_script menu_click map");
        Assert.Contains("invasion_script.scroll_1 hidden", screen);
        Assert.DoesNotContain("invasion_script.scroll_3 hidden", screen);
        Assert.True(host.script<invasion_script>().scroll_3.activeSelf);
        Assert.Contains("invasion_script.invasion_pop shown", host.run_line("invasion_script castle_click 81"));
    }

    [Fact]
    public void the_next_castle_shows_the_sprite_of_its_kind()
    {
        // Each tuple holds a cleared count, the name of the castle image expected next, and the
        // index into invasion_castle_sprite_script expected for it.
        foreach (var (cleared, castle, sprite) in new[] { (71, "2_34", 3), (139, "4_26", 1), (177, "5_26", 1) })
        {
            var host = play.start("int INVASION_CLEAR_INT " + cleared);
            Assert.Contains("invasion_script.invasion_castle_" + castle + "_Image sprite invasion_castle_sprite_script[" + sprite + "]",
                host.run_line("game_manager_script menu_click map"));
        }
    }

    [Fact]
    public void a_battle_without_damage_is_lost_when_its_time_is_up()
    {
        var host = play.start();
        host.run_line("game_manager_script menu_click map");
        host.run_line("invasion_script castle_click 1");
        host.run_line("invasion_script invasion_battle_click");
        // Advancing 35 s of game time, in 0.02 s steps, runs the battle out with no damage dealt.
        var screen = host.run_line("wait 35");
        Assert.Contains("invasion_script.canvas_invasion_lose shown", screen);
        Assert.Contains("text_script.invasion_win_info_text \"Defeat\"", screen);
        Assert.Equal(0, game_manager_script.invasion_clear_int);
    }
}
