/*
 * Checks invasion_arrow_pos_set on a save with 40 castles cleared. The next zone's arrow must sit
 * 60 units above castle 41 while arrow 1 hides, and the value 190 must move all five arrows to the
 * same far-off point.
 */
using UnityEngine;
using Xunit;

public class arrow_tests
{
    [Fact]
    public void the_arrow_of_the_zone_stands_over_the_next_castle_and_190_parks_them_all()
    {
        var host = play.start("int INVASION_CLEAR_INT 40");
        var arrows = host.script<invasion_arrow_script>();
        arrows.casle_Transform_41.localPosition = new Vector3(5f, 7f, 0f);

        var screen = host.run_line("invasion_arrow_script invasion_arrow_pos_set 40");
        Assert.Contains("invasion_arrow_script.arrow_obj_1 hidden", screen);
        // Castle 41 stands at (5, 7), and adding 60 on y gives (5, 67).
        Assert.Equal("(5, 67, 0)", arrows.arrow_obj_2.transform.localPosition.ToString());
        Assert.True(arrows.arrow_obj_2.activeSelf);

        host.run_line("invasion_arrow_script invasion_arrow_pos_set 190");
        foreach (var arrow in new[] { arrows.arrow_obj_1, arrows.arrow_obj_2, arrows.arrow_obj_3, arrows.arrow_obj_4, arrows.arrow_obj_5 })
            Assert.Equal("(10000, 10060, 0)", arrow.transform.localPosition.ToString());
    }
}
