/*
 * Exercises a fresh start and checks that gold spent before a restart is still spent after it.
 */
using Xunit;

public class start_tests
{
    [Fact]
    public void a_new_save_starts_and_the_next_start_shows_what_it_saved()
    {
        play.start(out var screen);
        Assert.Contains("game_manager_script.game_gold_text \"0\"", screen);
        Assert.Contains("game_manager_script.game_battle_point_text \"5 / 5\"", screen);
        Assert.Contains("monster_script.tutorial_set_1 shown", screen);

        // The 30-gold summon leaves 970, which the restarted game shows again.
        var host = play.start("string GOLD_TOTAL 1000");
        Assert.Contains("game_manager_script.game_gold_text \"970\"", host.run_line("monster_script monster_gate_tab"));
        play.restart(host, out screen);
        Assert.Contains("game_manager_script.game_gold_text \"970\"", screen);
    }
}
