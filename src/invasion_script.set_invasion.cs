/*
 * Rebuilds the invasion map screen from game_manager_script.invasion_clear_int. After putting the
 * screen back on its opening panel and zeroing the reward totals, set_invasion runs 190 separate
 * threshold tests, one per castle across five zones of 38. Every castle at or below the clear
 * count is marked cleared, its gold or mana is summed, and monster_high_num ends at the value set
 * by the highest cleared "Get" castle. The sums are then shown, doubled when the shop string holds
 * "a". The same count also picks which towers and zone-button sprites appear, where the map
 * scrolls, and whether a zone-clear popup opens.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class invasion_script : MonoBehaviour
{

    //이곳에서는 침공 화면의 숫자 및 세팅값과 침공화면 전투 도중 의 숫자 및 세팅값 들을 설정해 준다.
    public void set_invasion()
    {
        // Lowered at the start of every rebuild. Nothing later in this method sets it back to
        // true, so anything that reads it sees false until other code changes it.
        invasion_end_chk = false;
        //스킬 사용 취소 해준다.
        skill_set_skill_script.skill_act_reset();

        //배틀 화면을 꺼준다.(구분을 위해서 만들사용)
        invasion_bg.SetActive(false);

        //초기 배경을 켜준다.
        invasion_first_set.SetActive(true);

        //배틀 배경을 꺼준다.(구분을 위해서 만들사용)
        invasion_battle_set.SetActive(false);

        
        // Called during the reset steps, before any castle is drawn, so whatever it closes is
        // already gone by the time the rebuilt map is shown.
        player_lv_no_pop_close();

        //여기서는 초기 코인과 초기 마나를 0으로 지정해준다.
        invation_total_gold = 0;
        // Only mana castles add to this total, and the first one sits at clear count 15, so any
        // count from 0 to 14 leaves it at 0.
        invation_total_mana = 0;

        //초기 배경 설정
        scroll_1.SetActive(false);
        // All five scrolls are switched off before the tests below switch on at most one;
        // otherwise a map shown on an earlier call would stay visible next to the new one.
        scroll_2.SetActive(false);
        scroll_3.SetActive(false);
        scroll_4.SetActive(false);
        scroll_5.SetActive(false);

        // Each value from 1 to 5 shows its matching scroll. A value outside that range, such as 0
        // or 6, matches none of the five tests and leaves every scroll hidden.
        if (chk_invasion_map_num == 1)
        {
            // The five tests are separate ifs, but since each compares against a different number,
            // only one of them can pass for a given chk_invasion_map_num.
            scroll_1.SetActive(true);
        }
        if (chk_invasion_map_num == 2)
        {
            scroll_2.SetActive(true);
        }
        if (chk_invasion_map_num == 3)
        {
            scroll_3.SetActive(true);
        }
        if (chk_invasion_map_num == 4)
        {
            scroll_4.SetActive(true);
        }
        if (chk_invasion_map_num == 5)
        {
            scroll_5.SetActive(true);
        }

        // From here on each test stands for one castle: threshold n is castle z_k where n = 38 ×
        // (z − 1) + k, so castle 2_1 is 39 and castle 5_38 is 190. The tests are separate ifs
        // rather than an else-if chain, so a clear count of 5 runs blocks 1 through 5 in ascending
        // order and skips the other 185. Castle 1_1 is a gold castle, so its reward goes into its
        // label and into the gold total.
        if (game_manager_script.invasion_clear_int >= 1)
        {
            // Concatenating with an empty string gives the value's default text form; unlike the
            // grand total near the end, a castle label does not go through
            // number_string_change_gold.
            invasion_castle_1_1_gold_text.text = "" + castle_1_1_gold;
            // Each gold castle adds exactly once per call, so after the chain the total is the sum
            // of the gold values of every cleared gold castle. With clear count 1 it is just
            // castle_1_1_gold.
            invation_total_gold = invation_total_gold + castle_1_1_gold;
            //이미지 바꾸기
            invasion_castle_1_1_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            // Gold and Get labels are coloured with this class's color_yellow, while mana labels
            // take game_manager_script.color_blue.
            invasion_castle_1_1_gold_text.color = color_yellow;
            // Sprite indices pair up by castle kind: 1 and 2 for gold, 3 and 4 for Get, 5 and 6
            // for mana. The first index of each pair goes to the castle right after a cleared one,
            // and the second goes to the cleared castle itself. Castle 1_2 is a Get castle, so it
            // gets 3 here. If 1_2 is cleared too, block 2 overwrites this with 4, so only the
            // first uncleared castle keeps a first-of-pair sprite. Castles beyond that one get no
            // sprite from this method.
            invasion_castle_1_2_Image.sprite = invasion_castle_sprite_script.sprite_img[3];

        }
        // Castle 1_2, the first Get castle. A Get block adds nothing to either total; it writes
        // the word Get into the label and assigns monster_high_num.
        if (game_manager_script.invasion_clear_int >= 2)
        {
            // The gold label is reused for the word, so a Get castle's label never shows a number
            // set by this method.
            invasion_castle_1_2_gold_text.text = "Get";
            // The Get blocks run in ascending order and each one assigns rather than adds, so the
            // last one passed decides the final value. That value always equals 3 plus the number
            // of Get castles cleared: a count of 2 or 3 gives 4, and a count of 4 to 6 gives 5.
            // With a count of 0 or 1 no Get block runs, and monster_high_num keeps whatever value
            // it already had.
            game_manager_script.monster_high_num = 4;
            //이미지 바꾸기
            invasion_castle_1_2_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            // A cleared Get castle shows sprite 4 but uses the same yellow label colour as a
            // cleared gold castle.
            invasion_castle_1_2_gold_text.color = color_yellow;
            // Castle 1_3 is a gold castle, so this Get block hands sprite 1 forward rather than 3
            // or 5.
            invasion_castle_1_3_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
        }
        // Worked example, clear count 3: blocks 1, 2 and 3 run. They leave invation_total_gold =
        // castle_1_1_gold + castle_1_3_gold, invation_total_mana = 0 and monster_high_num = 4.
        // Castles 1_1 to 1_3 end in their cleared sprites, and castle 1_4 is left on sprite 3 from
        // this block.
        if (game_manager_script.invasion_clear_int >= 3)
        {
            invasion_castle_1_3_gold_text.text = "" + castle_1_3_gold;
            invation_total_gold = invation_total_gold + castle_1_3_gold;
            //이미지 바꾸기
            invasion_castle_1_3_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_1_3_gold_text.color = color_yellow;
            // Castle 1_4 is the second Get castle, hence sprite 3. In zone 1 the Get castles sit
            // at 2, 4, 7, 10, 14, 18, 22, 26, 30, 34, 36 and 38, which is denser than the
            // every-fifth spacing used in zones 2 to 5.
            invasion_castle_1_4_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
        }
        // Castle 1_4. Clearing it moves monster_high_num from 4 to 5, and that value holds for
        // counts 4, 5 and 6 until castle 1_7 is cleared.
        if (game_manager_script.invasion_clear_int >= 4)
        {
            invasion_castle_1_4_gold_text.text = "Get";
            game_manager_script.monster_high_num = 5;
            //이미지 바꾸기
            invasion_castle_1_4_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_1_4_gold_text.color = color_yellow;
            invasion_castle_1_5_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
        }
        // Castle 1_5, gold. Castles 1_5 and 1_6 are gold castles in a row, so this block hands
        // sprite 1 to the next castle.
        if (game_manager_script.invasion_clear_int >= 5)
        {
            invasion_castle_1_5_gold_text.text = "" + castle_1_5_gold;
            invation_total_gold = invation_total_gold + castle_1_5_gold;
            //이미지 바꾸기
            invasion_castle_1_5_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_1_5_gold_text.color = color_yellow;
            // If castle 1_6 is cleared as well, block 6 replaces this sprite 1 with sprite 2, so
            // the forward marker only survives on a count of exactly 5.
            invasion_castle_1_6_Image.sprite = invasion_castle_sprite_script.sprite_img[1];

        }
        // Castle 1_6, gold. Its next castle 1_7 is a Get castle, so this block uses sprite 3, and
        // a count of exactly 6 leaves castle 1_7 showing it.
        if (game_manager_script.invasion_clear_int >= 6)
        {
            invasion_castle_1_6_gold_text.text = "" + castle_1_6_gold;
            invation_total_gold = invation_total_gold + castle_1_6_gold;
            //이미지 바꾸기
            invasion_castle_1_6_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_1_6_gold_text.color = color_yellow;
            invasion_castle_1_7_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
        }
        // Castle 1_7, Get: monster_high_num becomes 6 and stays there for counts 7 to 9.
        if (game_manager_script.invasion_clear_int >= 7)
        {
            invasion_castle_1_7_gold_text.text = "Get";
            game_manager_script.monster_high_num = 6;
            //이미지 바꾸기
            invasion_castle_1_7_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_1_7_gold_text.color = color_yellow;
            invasion_castle_1_8_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
        }
        // Castle 1_8, gold. Going from count 6 to count 8 adds only castle_1_8_gold to the total,
        // because castle 1_7 in between is a Get castle that contributes nothing.
        if (game_manager_script.invasion_clear_int >= 8)
        {
            invasion_castle_1_8_gold_text.text = "" + castle_1_8_gold;
            invation_total_gold = invation_total_gold + castle_1_8_gold;
            //이미지 바꾸기
            invasion_castle_1_8_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_1_8_gold_text.color = color_yellow;
            invasion_castle_1_9_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
        }
        // Castle 1_9, gold. The next castle 1_10 is a Get castle, hence sprite 3.
        if (game_manager_script.invasion_clear_int >= 9)
        {
            invasion_castle_1_9_gold_text.text = "" + castle_1_9_gold;
            invation_total_gold = invation_total_gold + castle_1_9_gold;
            //이미지 바꾸기
            invasion_castle_1_9_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_1_9_gold_text.color = color_yellow;
            invasion_castle_1_10_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
        }
        // Castle 1_10, Get: monster_high_num becomes 7 for counts 10 to 13.
        if (game_manager_script.invasion_clear_int >= 10)
        {
            invasion_castle_1_10_gold_text.text = "Get";
            game_manager_script.monster_high_num = 7;
            //이미지 바꾸기
            invasion_castle_1_10_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_1_10_gold_text.color = color_yellow;
            invasion_castle_1_11_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
        }
        // Castle 1_11, gold. Castles 1_11, 1_12 and 1_13 form a run of three gold castles, so
        // blocks 11 and 12 both hand sprite 1 forward.
        if (game_manager_script.invasion_clear_int >= 11)
        {
            invasion_castle_1_11_gold_text.text = "" + castle_1_11_gold;
            invation_total_gold = invation_total_gold + castle_1_11_gold;
            //이미지 바꾸기
            invasion_castle_1_11_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_1_11_gold_text.color = color_yellow;
            invasion_castle_1_12_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
        }
        // Castle 1_12, gold. Worked example, clear count 12: monster_high_num is 7. The gold total
        // holds eight rewards, from castles 1_1, 1_3, 1_5, 1_6, 1_8, 1_9, 1_11 and 1_12, and the
        // mana total is still 0.
        if (game_manager_script.invasion_clear_int >= 12)
        {
            invasion_castle_1_12_gold_text.text = "" + castle_1_12_gold;
            invation_total_gold = invation_total_gold + castle_1_12_gold;
            //이미지 바꾸기
            invasion_castle_1_12_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_1_12_gold_text.color = color_yellow;
            invasion_castle_1_13_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
        }
        // Castle 1_13, gold, the last of the run. The castle after it is a Get castle, so this
        // block hands forward sprite 3.
        if (game_manager_script.invasion_clear_int >= 13)
        {
            invasion_castle_1_13_gold_text.text = "" + castle_1_13_gold;
            invation_total_gold = invation_total_gold + castle_1_13_gold;
            //이미지 바꾸기
            invasion_castle_1_13_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_1_13_gold_text.color = color_yellow;
            invasion_castle_1_14_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
        }
        // Castle 1_14, Get: monster_high_num becomes 8. The castle after it, 1_15, is the first
        // mana castle, so this is the first block that hands forward sprite 5 instead of 1 or 3.
        if (game_manager_script.invasion_clear_int >= 14)
        {
            invasion_castle_1_14_gold_text.text = "Get";
            game_manager_script.monster_high_num = 8;
            //이미지 바꾸기
            invasion_castle_1_14_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_1_14_gold_text.color = color_yellow;
            // Sprite 5 stays on castle 1_15 only while the count is exactly 14; block 15 then
            // replaces it with sprite 6.
            invasion_castle_1_15_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
        }
        // Castle 1_15 is the first mana castle, and 15 is the first clear count at which
        // invation_total_mana leaves 0. A mana block writes the mana label instead of the gold
        // label, adds to the mana total and uses sprite 6. Zone 1 mana castles are 15, 20, 25, 31
        // and 37.
        if (game_manager_script.invasion_clear_int >= 15)
        {
            invasion_castle_1_15_mana_text.text = "" + castle_1_15_mana;
            // Gold and mana are summed in separate fields and never mixed, so a mana reward has no
            // effect on invation_total_gold.
            invation_total_mana = invation_total_mana + castle_1_15_mana;
            //이미지 바꾸기
            invasion_castle_1_15_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
            // The mana colour comes from game_manager_script, not from a field of this class as
            // color_yellow does for the gold and Get labels.
            invasion_castle_1_15_mana_text.color = game_manager_script.color_blue;
            invasion_castle_1_16_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
        }
        // Castle 1_16, gold. Worked example, clear count 16: the mana total is castle_1_15_mana,
        // monster_high_num is 8, and castle 1_17 carries sprite 1.
        if (game_manager_script.invasion_clear_int >= 16)
        {
            invasion_castle_1_16_gold_text.text = "" + castle_1_16_gold;
            invation_total_gold = invation_total_gold + castle_1_16_gold;
            //이미지 바꾸기
            invasion_castle_1_16_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_1_16_gold_text.color = color_yellow;
            invasion_castle_1_17_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
        }
        // Castle 1_17, gold. The next castle is Get castle 1_18, so sprite 3.
        if (game_manager_script.invasion_clear_int >= 17)
        {
            invasion_castle_1_17_gold_text.text = "" + castle_1_17_gold;
            invation_total_gold = invation_total_gold + castle_1_17_gold;
            //이미지 바꾸기
            invasion_castle_1_17_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_1_17_gold_text.color = color_yellow;
            invasion_castle_1_18_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
        }
        // Castle 1_18, Get: monster_high_num becomes 9.
        if (game_manager_script.invasion_clear_int >= 18)
        {
            invasion_castle_1_18_gold_text.text = "Get";
            game_manager_script.monster_high_num = 9;
            //이미지 바꾸기
            invasion_castle_1_18_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_1_18_gold_text.color = color_yellow;
            invasion_castle_1_19_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
        }
        // Castle 1_19, gold. It hands sprite 5 forward because castle 1_20 is the second mana
        // castle of zone 1.
        if (game_manager_script.invasion_clear_int >= 19)
        {
            invasion_castle_1_19_gold_text.text = "" + castle_1_19_gold;
            invation_total_gold = invation_total_gold + castle_1_19_gold;
            //이미지 바꾸기
            invasion_castle_1_19_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_1_19_gold_text.color = color_yellow;
            invasion_castle_1_20_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
        }
        // Castle 1_20, mana. With a count of 20 the mana total is castle_1_15_mana +
        // castle_1_20_mana.
        if (game_manager_script.invasion_clear_int >= 20)
        {
            invasion_castle_1_20_mana_text.text = "" + castle_1_20_mana;
            invation_total_mana = invation_total_mana + castle_1_20_mana;
            //이미지 바꾸기
            invasion_castle_1_20_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
            invasion_castle_1_20_mana_text.color = game_manager_script.color_blue;
            invasion_castle_1_21_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
        }
        // Castle 1_21, gold, followed by Get castle 1_22.
        if (game_manager_script.invasion_clear_int >= 21)
        {
            invasion_castle_1_21_gold_text.text = "" + castle_1_21_gold;
            invation_total_gold = invation_total_gold + castle_1_21_gold;
            //이미지 바꾸기
            invasion_castle_1_21_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_1_21_gold_text.color = color_yellow;
            invasion_castle_1_22_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
        }
        // Castle 1_22, Get: monster_high_num becomes 10.
        if (game_manager_script.invasion_clear_int >= 22)
        {
            invasion_castle_1_22_gold_text.text = "Get";
            game_manager_script.monster_high_num = 10;
            //이미지 바꾸기
            invasion_castle_1_22_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_1_22_gold_text.color = color_yellow;
            invasion_castle_1_23_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
        }
        // Castle 1_23, gold, followed by gold castle 1_24, so sprite 1.
        if (game_manager_script.invasion_clear_int >= 23)
        {
            invasion_castle_1_23_gold_text.text = "" + castle_1_23_gold;
            invation_total_gold = invation_total_gold + castle_1_23_gold;
            //이미지 바꾸기
            invasion_castle_1_23_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_1_23_gold_text.color = color_yellow;
            invasion_castle_1_24_Image.sprite = invasion_castle_sprite_script.sprite_img[1];

        }
        // Castle 1_24, gold, followed by mana castle 1_25, hence sprite 5.
        if (game_manager_script.invasion_clear_int >= 24)
        {
            invasion_castle_1_24_gold_text.text = "" + castle_1_24_gold;
            invation_total_gold = invation_total_gold + castle_1_24_gold;
            //이미지 바꾸기
            invasion_castle_1_24_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_1_24_gold_text.color = color_yellow;
            invasion_castle_1_25_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
        }
        // Castle 1_25, mana. It is one of two places in zone 1 (the other is 1_37) where a mana
        // castle is followed directly by a Get castle, so this mana block hands forward sprite 3.
        if (game_manager_script.invasion_clear_int >= 25)
        {
            invasion_castle_1_25_mana_text.text = "" + castle_1_25_mana;
            invation_total_mana = invation_total_mana + castle_1_25_mana;
            //이미지 바꾸기
            invasion_castle_1_25_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
            invasion_castle_1_25_mana_text.color = game_manager_script.color_blue;
            invasion_castle_1_26_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
        }
        // Castle 1_26, Get: monster_high_num becomes 11.
        if (game_manager_script.invasion_clear_int >= 26)
        {
            invasion_castle_1_26_gold_text.text = "Get";
            game_manager_script.monster_high_num = 11;
            //이미지 바꾸기
            invasion_castle_1_26_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_1_26_gold_text.color = color_yellow;
            invasion_castle_1_27_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
        }
        // Castle 1_27, gold. Castles 1_27 to 1_29 are three gold castles in a row.
        if (game_manager_script.invasion_clear_int >= 27)
        {
            invasion_castle_1_27_gold_text.text = "" + castle_1_27_gold;
            invation_total_gold = invation_total_gold + castle_1_27_gold;
            //이미지 바꾸기
            invasion_castle_1_27_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_1_27_gold_text.color = color_yellow;
            invasion_castle_1_28_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
        }
        // Castle 1_28, gold, in the middle of that run, so it hands sprite 1 forward.
        if (game_manager_script.invasion_clear_int >= 28)
        {
            invasion_castle_1_28_gold_text.text = "" + castle_1_28_gold;
            invation_total_gold = invation_total_gold + castle_1_28_gold;
            //이미지 바꾸기
            invasion_castle_1_28_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_1_28_gold_text.color = color_yellow;
            invasion_castle_1_29_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
        }
        if (game_manager_script.invasion_clear_int >= 29)
        {
            invasion_castle_1_29_gold_text.text = "" + castle_1_29_gold;
            invation_total_gold = invation_total_gold + castle_1_29_gold;
            //이미지 바꾸기
            invasion_castle_1_29_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_1_29_gold_text.color = color_yellow;
            invasion_castle_1_30_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
        }
        // Castle 1_30, Get: monster_high_num becomes 12. The next castle 1_31 is mana, hence
        // sprite 5.
        if (game_manager_script.invasion_clear_int >= 30)
        {
            invasion_castle_1_30_gold_text.text = "Get";
            game_manager_script.monster_high_num = 12;
            //이미지 바꾸기
            invasion_castle_1_30_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_1_30_gold_text.color = color_yellow;
            invasion_castle_1_31_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
        }
        // Castle 1_31, mana, the fourth mana reward of zone 1, followed by gold castle 1_32.
        if (game_manager_script.invasion_clear_int >= 31)
        {
            invasion_castle_1_31_mana_text.text = "" + castle_1_31_mana;
            invation_total_mana = invation_total_mana + castle_1_31_mana;
            //이미지 바꾸기
            invasion_castle_1_31_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
            invasion_castle_1_31_mana_text.color = game_manager_script.color_blue;
            invasion_castle_1_32_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
        }
        // Castle 1_32, gold, followed by gold castle 1_33.
        if (game_manager_script.invasion_clear_int >= 32)
        {
            invasion_castle_1_32_gold_text.text = "" + castle_1_32_gold;
            invation_total_gold = invation_total_gold + castle_1_32_gold;
            //이미지 바꾸기
            invasion_castle_1_32_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_1_32_gold_text.color = color_yellow;
            invasion_castle_1_33_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
        }
        // Castle 1_33, gold, followed by Get castle 1_34.
        if (game_manager_script.invasion_clear_int >= 33)
        {
            invasion_castle_1_33_gold_text.text = "" + castle_1_33_gold;
            invation_total_gold = invation_total_gold + castle_1_33_gold;
            //이미지 바꾸기
            invasion_castle_1_33_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_1_33_gold_text.color = color_yellow;
            invasion_castle_1_34_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
        }
        // Castle 1_34, Get: monster_high_num becomes 13.
        if (game_manager_script.invasion_clear_int >= 34)
        {
            invasion_castle_1_34_gold_text.text = "Get";
            game_manager_script.monster_high_num = 13;
            //이미지 바꾸기
            invasion_castle_1_34_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_1_34_gold_text.color = color_yellow;
            invasion_castle_1_35_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
        }
        // Castle 1_35, gold. Near the end, zone 1 packs its Get castles closely: 1_34, 1_36 and
        // 1_38 are each only two apart.
        if (game_manager_script.invasion_clear_int >= 35)
        {
            invasion_castle_1_35_gold_text.text = "" + castle_1_35_gold;
            invation_total_gold = invation_total_gold + castle_1_35_gold;
            //이미지 바꾸기
            invasion_castle_1_35_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_1_35_gold_text.color = color_yellow;
            invasion_castle_1_36_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
        }
        // Castle 1_36, Get: monster_high_num becomes 14. The next castle 1_37 is the last mana
        // castle of the zone.
        if (game_manager_script.invasion_clear_int >= 36)
        {
            invasion_castle_1_36_gold_text.text = "Get";
            game_manager_script.monster_high_num = 14;
            //이미지 바꾸기
            invasion_castle_1_36_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_1_36_gold_text.color = color_yellow;
            invasion_castle_1_37_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
        }
        // Castle 1_37, mana. The next castle 1_38 is a Get castle, so sprite 3.
        if (game_manager_script.invasion_clear_int >= 37)
        {
            invasion_castle_1_37_mana_text.text = "" + castle_1_37_mana;
            invation_total_mana = invation_total_mana + castle_1_37_mana;
            //이미지 바꾸기
            invasion_castle_1_37_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
            invasion_castle_1_37_mana_text.color = game_manager_script.color_blue;
            invasion_castle_1_38_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
        }

		// Castle 1_38 is the last castle of zone 1, so clear count 38 finishes the zone.
		// monster_high_num becomes 15, the twelfth and last Get value of zone 1. The tower,
		// zone-button, scroll and popup tests at the end also treat 38 as zone 1 complete.
		if( game_manager_script.invasion_clear_int >= 38)
		{
            invasion_castle_1_38_gold_text.text = "Get";
            game_manager_script.monster_high_num = 15;
            //이미지 바꾸기
            invasion_castle_1_38_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_1_38_gold_text.color = color_yellow;
            // The forward sprite crosses into zone 2 here: castle 2_1 gets sprite 1 because it is
            // a gold castle.
            invasion_castle_2_1_Image.sprite = invasion_castle_sprite_script.sprite_img[1];

		}
		// Castle 2_1 at threshold 39 = 38 + 1. Zones 2 to 5 all share one layout: Get castles at
		// 5, 10, 15, 20, 25, 30, 34 and 38, mana castles at 7, 16, 24, 31 and 37, and gold castles
		// at the other 25 positions.
		if( game_manager_script.invasion_clear_int >= 39)
		{
			// Worked example, clear count 40: invation_total_gold holds the 21 zone 1 gold rewards
			// plus castle_2_1_gold and castle_2_2_gold. The mana total holds the five zone 1 mana
			// rewards, and monster_high_num is still 15.
			invasion_castle_2_1_gold_text.text  = "" + castle_2_1_gold ;
			invation_total_gold = invation_total_gold + castle_2_1_gold;
			//이미지 바꾸기
			invasion_castle_2_1_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_1_gold_text.color = color_yellow;
			invasion_castle_2_2_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 2_2, gold, the second of a four-castle gold run, 2_1 to 2_4.
		if( game_manager_script.invasion_clear_int >= 40)
		{		
			invasion_castle_2_2_gold_text.text  = "" + castle_2_2_gold ;
			invation_total_gold = invation_total_gold + castle_2_2_gold;
			//이미지 바꾸기
			invasion_castle_2_2_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_2_gold_text.color = color_yellow;
			invasion_castle_2_3_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 41)
		{		
			invasion_castle_2_3_gold_text.text  = "" + castle_2_3_gold ;
			invation_total_gold = invation_total_gold + castle_2_3_gold;
			//이미지 바꾸기
			invasion_castle_2_3_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_3_gold_text.color = color_yellow;
			invasion_castle_2_4_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 2_4, gold, the end of that run.
		if( game_manager_script.invasion_clear_int >= 42)
		{		
			invasion_castle_2_4_gold_text.text  = "" + castle_2_4_gold ;
			invation_total_gold = invation_total_gold + castle_2_4_gold;
			//이미지 바꾸기
			invasion_castle_2_4_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_4_gold_text.color = color_yellow;
			// Castle 2_5 is the first Get castle of zone 2, so the marker here is sprite 3.
			invasion_castle_2_5_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 2_5 (count 43), Get: monster_high_num becomes 16.
		if( game_manager_script.invasion_clear_int >= 43)
		{
            invasion_castle_2_5_gold_text.text = "Get";
            game_manager_script.monster_high_num = 16;
            //이미지 바꾸기
            invasion_castle_2_5_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_2_5_gold_text.color = color_yellow;
            invasion_castle_2_6_Image.sprite = invasion_castle_sprite_script.sprite_img[1];

		}
		// Castle 2_6, gold, followed by mana castle 2_7, hence sprite 5.
		if( game_manager_script.invasion_clear_int >= 44)
		{
			invasion_castle_2_6_gold_text.text  = "" + castle_2_6_gold ;
			invation_total_gold = invation_total_gold + castle_2_6_gold;
			//이미지 바꾸기
			invasion_castle_2_6_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_6_gold_text.color = color_yellow;
			invasion_castle_2_7_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
		}
		// Castle 2_7 (count 45), the first mana castle of zone 2 and the sixth overall.
		if( game_manager_script.invasion_clear_int >= 45)
		{
			invasion_castle_2_7_mana_text.text  = "" + castle_2_7_mana;
			invation_total_mana = invation_total_mana + castle_2_7_mana;
			//이미지 바꾸기
			invasion_castle_2_7_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
			invasion_castle_2_7_mana_text.color = game_manager_script.color_blue;
			invasion_castle_2_8_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 2_8, gold. Castles 2_8 and 2_9 lie between mana castle 2_7 and Get castle 2_10.
		if( game_manager_script.invasion_clear_int >= 46)
		{	
			invasion_castle_2_8_gold_text.text  = "" + castle_2_8_gold ;
			invation_total_gold = invation_total_gold + castle_2_8_gold;
			//이미지 바꾸기
			invasion_castle_2_8_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_8_gold_text.color = color_yellow;
			invasion_castle_2_9_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 47)
		{	
			invasion_castle_2_9_gold_text.text  = "" + castle_2_9_gold ;
			invation_total_gold = invation_total_gold + castle_2_9_gold;
			//이미지 바꾸기
			invasion_castle_2_9_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_9_gold_text.color = color_yellow;
			invasion_castle_2_10_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 2_10 (count 48), Get: monster_high_num becomes 17.
		if( game_manager_script.invasion_clear_int >= 48)
		{
            invasion_castle_2_10_gold_text.text = "Get";
            game_manager_script.monster_high_num = 17;
            //이미지 바꾸기
            invasion_castle_2_10_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_2_10_gold_text.color = color_yellow;
            invasion_castle_2_11_Image.sprite = invasion_castle_sprite_script.sprite_img[1];

		}
		// Castle 2_11 (count 49) starts one of three four-castle gold runs in this layout: 2_1 to
		// 2_4, 2_11 to 2_14 and 2_26 to 2_29.
		if( game_manager_script.invasion_clear_int >= 49)
		{	
			invasion_castle_2_11_gold_text.text  = "" + castle_2_11_gold ;
			invation_total_gold = invation_total_gold + castle_2_11_gold;
			//이미지 바꾸기
			invasion_castle_2_11_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_11_gold_text.color = color_yellow;
			invasion_castle_2_12_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 50)
		{	
			invasion_castle_2_12_gold_text.text  = "" + castle_2_12_gold ;
			invation_total_gold = invation_total_gold + castle_2_12_gold;
			//이미지 바꾸기
			invasion_castle_2_12_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_12_gold_text.color = color_yellow;
			invasion_castle_2_13_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 51)
		{	
			invasion_castle_2_13_gold_text.text  = "" + castle_2_13_gold ;
			invation_total_gold = invation_total_gold + castle_2_13_gold;
			//이미지 바꾸기
			invasion_castle_2_13_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_13_gold_text.color = color_yellow;
			invasion_castle_2_14_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 52)
		{	
			invasion_castle_2_14_gold_text.text  = "" + castle_2_14_gold ;
			invation_total_gold = invation_total_gold + castle_2_14_gold;
			//이미지 바꾸기
			invasion_castle_2_14_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_14_gold_text.color = color_yellow;
			invasion_castle_2_15_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 2_15 (count 53), Get: monster_high_num becomes 18. The next castle 2_16 is mana,
		// so this Get block hands forward sprite 5.
		if( game_manager_script.invasion_clear_int >= 53)
		{
            invasion_castle_2_15_gold_text.text = "Get";
            game_manager_script.monster_high_num = 18;
            //이미지 바꾸기
            invasion_castle_2_15_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_2_15_gold_text.color = color_yellow;
            invasion_castle_2_16_Image.sprite = invasion_castle_sprite_script.sprite_img[5];

		}
		// Castle 2_16 (count 54), mana, followed by gold castle 2_17.
		if( game_manager_script.invasion_clear_int >= 54)
		{	
			invasion_castle_2_16_mana_text.text  = "" + castle_2_16_mana ;
			invation_total_mana = invation_total_mana + castle_2_16_mana;
			//이미지 바꾸기
			invasion_castle_2_16_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
			invasion_castle_2_16_mana_text.color = game_manager_script.color_blue;
			invasion_castle_2_17_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 2_17, gold, the first of three gold castles before Get castle 2_20.
		if( game_manager_script.invasion_clear_int >= 55)
		{	
			invasion_castle_2_17_gold_text.text  = "" + castle_2_17_gold ;
			invation_total_gold = invation_total_gold + castle_2_17_gold;
			//이미지 바꾸기
			invasion_castle_2_17_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_17_gold_text.color = color_yellow;
			invasion_castle_2_18_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 56)
		{	
			invasion_castle_2_18_gold_text.text  = "" + castle_2_18_gold ;
			invation_total_gold = invation_total_gold + castle_2_18_gold;
			//이미지 바꾸기
			invasion_castle_2_18_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_18_gold_text.color = color_yellow;
			invasion_castle_2_19_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 57)
		{	
			invasion_castle_2_19_gold_text.text  = "" + castle_2_19_gold ;
			invation_total_gold = invation_total_gold + castle_2_19_gold;
			//이미지 바꾸기
			invasion_castle_2_19_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_19_gold_text.color = color_yellow;
			invasion_castle_2_20_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 2_20 (count 58), Get: monster_high_num becomes 19.
		if( game_manager_script.invasion_clear_int >= 58)
		{
            invasion_castle_2_20_gold_text.text = "Get";
            game_manager_script.monster_high_num = 19;
            //이미지 바꾸기
            invasion_castle_2_20_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_2_20_gold_text.color = color_yellow;
            invasion_castle_2_21_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 2_21, gold. Castles 2_21 to 2_23 lead up to mana castle 2_24.
		if( game_manager_script.invasion_clear_int >= 59)
		{	
			invasion_castle_2_21_gold_text.text  = "" + castle_2_21_gold ;
			invation_total_gold = invation_total_gold + castle_2_21_gold;
			//이미지 바꾸기
			invasion_castle_2_21_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_21_gold_text.color = color_yellow;
			invasion_castle_2_22_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 60)
		{	
			invasion_castle_2_22_gold_text.text  = "" + castle_2_22_gold ;
			invation_total_gold = invation_total_gold + castle_2_22_gold;
			//이미지 바꾸기
			invasion_castle_2_22_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_22_gold_text.color = color_yellow;
			invasion_castle_2_23_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 61)
		{	
			invasion_castle_2_23_gold_text.text  = "" + castle_2_23_gold ;
			invation_total_gold = invation_total_gold + castle_2_23_gold;
			//이미지 바꾸기
			invasion_castle_2_23_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_23_gold_text.color = color_yellow;
			// Castle 2_23 hands sprite 5 to mana castle 2_24.
			invasion_castle_2_24_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
		}
		// Castle 2_24 (count 62), mana. It is followed directly by Get castle 2_25, so sprite 3.
		if( game_manager_script.invasion_clear_int >= 62)
		{	
			invasion_castle_2_24_mana_text.text  = "" + castle_2_24_mana ;
			invation_total_mana = invation_total_mana + castle_2_24_mana;
			//이미지 바꾸기
			invasion_castle_2_24_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
			invasion_castle_2_24_mana_text.color = game_manager_script.color_blue;
			invasion_castle_2_25_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 2_25 (count 63), Get: monster_high_num becomes 20.
		if( game_manager_script.invasion_clear_int >= 63)
		{
			invasion_castle_2_25_gold_text.text  = "Get";
            game_manager_script.monster_high_num = 20;
            //이미지 바꾸기
            invasion_castle_2_25_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_2_25_gold_text.color = color_yellow;
            invasion_castle_2_26_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
        }
		// Castle 2_26 (count 64) starts the last four-castle gold run of zone 2.
		if( game_manager_script.invasion_clear_int >= 64)
		{	
			invasion_castle_2_26_gold_text.text  = "" + castle_2_26_gold ;
			invation_total_gold = invation_total_gold + castle_2_26_gold;
			//이미지 바꾸기
			invasion_castle_2_26_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_26_gold_text.color = color_yellow;
			invasion_castle_2_27_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 65)
		{
			invasion_castle_2_27_gold_text.text  = "" + castle_2_27_gold ;
			invation_total_gold = invation_total_gold + castle_2_27_gold;
			//이미지 바꾸기
			invasion_castle_2_27_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_27_gold_text.color = color_yellow;
			invasion_castle_2_28_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 66)
		{
			invasion_castle_2_28_gold_text.text  = "" + castle_2_28_gold ;
			invation_total_gold = invation_total_gold + castle_2_28_gold;
			//이미지 바꾸기
			invasion_castle_2_28_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_28_gold_text.color = color_yellow;
			invasion_castle_2_29_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 67)
		{	
			invasion_castle_2_29_gold_text.text  = "" + castle_2_29_gold ;
			invation_total_gold = invation_total_gold + castle_2_29_gold;
			//이미지 바꾸기
			invasion_castle_2_29_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_29_gold_text.color = color_yellow;
			invasion_castle_2_30_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 2_30 (count 68), Get: monster_high_num becomes 21. The next castle is mana castle
		// 2_31.
		if( game_manager_script.invasion_clear_int >= 68)
		{
            invasion_castle_2_30_gold_text.text = "Get";
            game_manager_script.monster_high_num = 21;
            //이미지 바꾸기
            invasion_castle_2_30_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_2_30_gold_text.color = color_yellow;
            invasion_castle_2_31_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
		}
		// Castle 2_31 (count 69), mana, followed by gold castle 2_32.
		if( game_manager_script.invasion_clear_int >= 69)
		{	
			invasion_castle_2_31_mana_text.text  = "" + castle_2_31_mana ;
			invation_total_mana = invation_total_mana + castle_2_31_mana;
			//이미지 바꾸기
			invasion_castle_2_31_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
			invasion_castle_2_31_mana_text.color = game_manager_script.color_blue;
			invasion_castle_2_32_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 70)
		{	
			invasion_castle_2_32_gold_text.text  = "" + castle_2_32_gold ;
			invation_total_gold = invation_total_gold + castle_2_32_gold;
			//이미지 바꾸기
			invasion_castle_2_32_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_2_32_gold_text.color = color_yellow;
            invasion_castle_2_33_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 2_33, gold. It hands sprite 3 to Get castle 2_34.
		if( game_manager_script.invasion_clear_int >= 71)
		{		
			invasion_castle_2_33_gold_text.text  = "" + castle_2_33_gold ;
			invation_total_gold = invation_total_gold + castle_2_33_gold;
			//이미지 바꾸기
			invasion_castle_2_33_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_33_gold_text.color = color_yellow;
			invasion_castle_2_34_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 2_34 (count 72), Get: monster_high_num becomes 22. Setting the number before the
		// label, the reverse of the other Get blocks, changes nothing, since neither statement
		// reads the other's result.
		if( game_manager_script.invasion_clear_int >= 72)
		{
            game_manager_script.monster_high_num = 22;
            invasion_castle_2_34_gold_text.text = "Get";
			//이미지 바꾸기
			invasion_castle_2_34_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
			invasion_castle_2_34_gold_text.color = color_yellow;
			invasion_castle_2_35_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 2_35, gold, followed by gold castle 2_36.
		if( game_manager_script.invasion_clear_int >= 73)
		{		
			invasion_castle_2_35_gold_text.text  = "" + castle_2_35_gold ;
			invation_total_gold = invation_total_gold + castle_2_35_gold;
			//이미지 바꾸기
			invasion_castle_2_35_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_35_gold_text.color = color_yellow;
			invasion_castle_2_36_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 2_36, gold. It hands sprite 5 to mana castle 2_37.
		if( game_manager_script.invasion_clear_int >= 74)
		{		
			invasion_castle_2_36_gold_text.text  = "" + castle_2_36_gold ;
			invation_total_gold = invation_total_gold + castle_2_36_gold;
			//이미지 바꾸기
			invasion_castle_2_36_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_2_36_gold_text.color = color_yellow;
			invasion_castle_2_37_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
		}
		// Castle 2_37 (count 75), mana, followed by Get castle 2_38, hence sprite 3.
		if( game_manager_script.invasion_clear_int >= 75)
		{		
			invasion_castle_2_37_mana_text.text  = "" + castle_2_37_mana ;
			invation_total_mana = invation_total_mana + castle_2_37_mana;
			//이미지 바꾸기
			invasion_castle_2_37_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
			invasion_castle_2_37_mana_text.color = game_manager_script.color_blue;
			invasion_castle_2_38_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 2_38 at count 76 ends zone 2: monster_high_num becomes 23, and castle 3_1 becomes
		// the next castle. Count 76 is also the tier at which the end of this method shows tower
		// b.
		if( game_manager_script.invasion_clear_int >= 76)
		{
            invasion_castle_2_38_gold_text.text  = "Get";
            game_manager_script.monster_high_num = 23;
            //이미지 바꾸기
            invasion_castle_2_38_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_2_38_gold_text.color = color_yellow;
            invasion_castle_3_1_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 3_1 at 77 = 2 × 38 + 1. Zone 3 repeats zone 2's layout exactly, shifted by 38.
		if( game_manager_script.invasion_clear_int >= 77)
		{		
			invasion_castle_3_1_gold_text.text = "" + castle_3_1_gold;
			invation_total_gold = invation_total_gold + castle_3_1_gold;
			//이미지 바꾸기
			invasion_castle_3_1_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_1_gold_text.color = color_yellow;
			invasion_castle_3_2_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 3_2, gold, inside the opening gold run 3_1 to 3_4.
		if( game_manager_script.invasion_clear_int >= 78)
		{		
			invasion_castle_3_2_gold_text.text = "" + castle_3_2_gold;
			invation_total_gold = invation_total_gold + castle_3_2_gold;
			//이미지 바꾸기
			invasion_castle_3_2_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_2_gold_text.color = color_yellow;
			invasion_castle_3_3_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 79)
		{	
			invasion_castle_3_3_gold_text.text = "" + castle_3_3_gold;
			invation_total_gold = invation_total_gold + castle_3_3_gold;
			//이미지 바꾸기
			invasion_castle_3_3_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_3_gold_text.color = color_yellow;
			invasion_castle_3_4_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 80)
		{		
			invasion_castle_3_4_gold_text.text = "" + castle_3_4_gold;
			invation_total_gold = invation_total_gold + castle_3_4_gold;
			//이미지 바꾸기
			invasion_castle_3_4_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_4_gold_text.color = color_yellow;
			invasion_castle_3_5_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 3_5 (count 81), Get: monster_high_num becomes 24.
		if( game_manager_script.invasion_clear_int >= 81)
		{
            invasion_castle_3_5_gold_text.text = "Get";
            game_manager_script.monster_high_num = 24;
            //이미지 바꾸기
            invasion_castle_3_5_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_3_5_gold_text.color = color_yellow;
            invasion_castle_3_6_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 3_6, gold. It hands sprite 5 to mana castle 3_7.
		if( game_manager_script.invasion_clear_int >= 82)
		{		
			invasion_castle_3_6_gold_text.text = "" + castle_3_6_gold;
			invation_total_gold = invation_total_gold + castle_3_6_gold;
			//이미지 바꾸기
			invasion_castle_3_6_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_6_gold_text.color = color_yellow;
			invasion_castle_3_7_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
		}
		// Castle 3_7 (count 83), mana, the eleventh mana reward counting zones 1 and 2.
		if( game_manager_script.invasion_clear_int >= 83)
		{		
			invasion_castle_3_7_mana_text.text = "" + castle_3_7_mana;
			invation_total_mana = invation_total_mana + castle_3_7_mana;
			//이미지 바꾸기
			invasion_castle_3_7_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
			invasion_castle_3_7_mana_text.color = game_manager_script.color_blue;
			invasion_castle_3_8_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 84)
		{		
			invasion_castle_3_8_gold_text.text = "" + castle_3_8_gold;
			invation_total_gold = invation_total_gold + castle_3_8_gold;
			//이미지 바꾸기
			invasion_castle_3_8_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_8_gold_text.color = color_yellow;
			invasion_castle_3_9_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 85)
		{		
			invasion_castle_3_9_gold_text.text = "" + castle_3_9_gold;
			invation_total_gold = invation_total_gold + castle_3_9_gold;
			//이미지 바꾸기
			invasion_castle_3_9_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_9_gold_text.color = color_yellow;
			invasion_castle_3_10_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 3_10 (count 86), Get: monster_high_num becomes 25.
		if( game_manager_script.invasion_clear_int >= 86)
		{
            invasion_castle_3_10_gold_text.text = "Get";
            game_manager_script.monster_high_num = 25;
            //이미지 바꾸기
            invasion_castle_3_10_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_3_10_gold_text.color = color_yellow;
            invasion_castle_3_11_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 3_11 (count 87), gold, the start of the run 3_11 to 3_14.
		if( game_manager_script.invasion_clear_int >= 87)
		{		
			invasion_castle_3_11_gold_text.text = "" + castle_3_11_gold;
			invation_total_gold = invation_total_gold + castle_3_11_gold;
			//이미지 바꾸기
			invasion_castle_3_11_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_11_gold_text.color = color_yellow;
			invasion_castle_3_12_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 88)
		{		
			invasion_castle_3_12_gold_text.text = "" + castle_3_12_gold;
			invation_total_gold = invation_total_gold + castle_3_12_gold;
			//이미지 바꾸기
			invasion_castle_3_12_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_12_gold_text.color = color_yellow;
			invasion_castle_3_13_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 89)
		{		
			invasion_castle_3_13_gold_text.text = "" + castle_3_13_gold;
			invation_total_gold = invation_total_gold + castle_3_13_gold;
			//이미지 바꾸기
			invasion_castle_3_13_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_13_gold_text.color = color_yellow;
			invasion_castle_3_14_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 90)
		{		
			invasion_castle_3_14_gold_text.text = "" + castle_3_14_gold;
			invation_total_gold = invation_total_gold + castle_3_14_gold;
			//이미지 바꾸기
			invasion_castle_3_14_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_14_gold_text.color = color_yellow;
			invasion_castle_3_15_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 3_15 (count 91), Get: monster_high_num becomes 26. The next castle 3_16 is mana.
		if( game_manager_script.invasion_clear_int >= 91)
		{
            invasion_castle_3_15_gold_text.text = "Get";
            game_manager_script.monster_high_num = 26;
            //이미지 바꾸기
            invasion_castle_3_15_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_3_15_gold_text.color = color_yellow;
            invasion_castle_3_16_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
		}
		// Castle 3_16 (count 92), mana.
		if( game_manager_script.invasion_clear_int >= 92)
		{		
			invasion_castle_3_16_mana_text.text = "" + castle_3_16_mana;
			invation_total_mana= invation_total_mana + castle_3_16_mana;
			//이미지 바꾸기
			invasion_castle_3_16_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
			invasion_castle_3_16_mana_text.color = game_manager_script.color_blue;
			invasion_castle_3_17_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 3_17, gold, followed by gold castles 3_18 and 3_19.
		if( game_manager_script.invasion_clear_int >= 93)
		{		
			invasion_castle_3_17_gold_text.text = "" + castle_3_17_gold;
			invation_total_gold = invation_total_gold + castle_3_17_gold;
			//이미지 바꾸기
			invasion_castle_3_17_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_17_gold_text.color = color_yellow;
			invasion_castle_3_18_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 94)
		{		
			invasion_castle_3_18_gold_text.text = "" + castle_3_18_gold;
			invation_total_gold = invation_total_gold + castle_3_18_gold;
			//이미지 바꾸기
			invasion_castle_3_18_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_18_gold_text.color = color_yellow;
			invasion_castle_3_19_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 95)
		{		
			invasion_castle_3_19_gold_text.text = "" + castle_3_19_gold;
			invation_total_gold = invation_total_gold + castle_3_19_gold;
			//이미지 바꾸기
			invasion_castle_3_19_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_19_gold_text.color = color_yellow;
			invasion_castle_3_20_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 3_20 (count 96), Get: monster_high_num becomes 27.
		if( game_manager_script.invasion_clear_int >= 96)
		{
            invasion_castle_3_20_gold_text.text = "Get";
            game_manager_script.monster_high_num = 27;
            //이미지 바꾸기
            invasion_castle_3_20_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_3_20_gold_text.color = color_yellow;
            invasion_castle_3_21_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
        }
		// Castle 3_21 (count 97), gold. Worked example at this count: 61 gold rewards (21 + 25 +
		// 15), 12 mana rewards (5 + 5 + 2) and monster_high_num 27.
		if( game_manager_script.invasion_clear_int >= 97)
		{		
			invasion_castle_3_21_gold_text.text = "" + castle_3_21_gold;
			invation_total_gold = invation_total_gold + castle_3_21_gold;
			//이미지 바꾸기
			invasion_castle_3_21_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_21_gold_text.color = color_yellow;
			invasion_castle_3_22_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 98)
		{		
			invasion_castle_3_22_gold_text.text = "" + castle_3_22_gold;
			invation_total_gold = invation_total_gold + castle_3_22_gold;
			//이미지 바꾸기
			invasion_castle_3_22_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_22_gold_text.color = color_yellow;
			invasion_castle_3_23_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 99)
		{	
			invasion_castle_3_23_gold_text.text = "" + castle_3_23_gold;
			invation_total_gold = invation_total_gold + castle_3_23_gold;
			//이미지 바꾸기
			invasion_castle_3_23_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_23_gold_text.color = color_yellow;
			invasion_castle_3_24_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
		}
		// Castle 3_24 (count 100), mana, followed by Get castle 3_25.
		if( game_manager_script.invasion_clear_int >= 100)
		{		
			invasion_castle_3_24_mana_text.text = "" + castle_3_24_mana;
			invation_total_mana = invation_total_mana + castle_3_24_mana;
			//이미지 바꾸기
			invasion_castle_3_24_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
			invasion_castle_3_24_mana_text.color = game_manager_script.color_blue;
			invasion_castle_3_25_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 3_25 (count 101), Get: monster_high_num becomes 28.
		if( game_manager_script.invasion_clear_int >= 101)
		{
            invasion_castle_3_25_gold_text.text = "Get";
            game_manager_script.monster_high_num = 28;
            //이미지 바꾸기
            invasion_castle_3_25_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_3_25_gold_text.color = color_yellow;
            invasion_castle_3_26_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 3_26, gold, the start of the run 3_26 to 3_29.
		if( game_manager_script.invasion_clear_int >= 102)
		{		
			invasion_castle_3_26_gold_text.text = "" + castle_3_26_gold;
			invation_total_gold = invation_total_gold + castle_3_26_gold;
			//이미지 바꾸기
			invasion_castle_3_26_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_26_gold_text.color = color_yellow;
			invasion_castle_3_27_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 103)
		{		
			invasion_castle_3_27_gold_text.text = "" + castle_3_27_gold;
			invation_total_gold = invation_total_gold + castle_3_27_gold;
			//이미지 바꾸기
			invasion_castle_3_27_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_27_gold_text.color = color_yellow;
			invasion_castle_3_28_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 104)
		{		
			invasion_castle_3_28_gold_text.text = "" + castle_3_28_gold;
			invation_total_gold = invation_total_gold + castle_3_28_gold;
			//이미지 바꾸기
			invasion_castle_3_28_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_28_gold_text.color = color_yellow;
			invasion_castle_3_29_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 105)
		{		
			invasion_castle_3_29_gold_text.text = "" + castle_3_29_gold;
			invation_total_gold = invation_total_gold + castle_3_29_gold;
			//이미지 바꾸기
			invasion_castle_3_29_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_29_gold_text.color = color_yellow;
			invasion_castle_3_30_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 3_30 (count 106), Get: monster_high_num becomes 29. The next castle is mana
		// castle 3_31.
		if( game_manager_script.invasion_clear_int >= 106)
		{
            invasion_castle_3_30_gold_text.text = "Get";
            game_manager_script.monster_high_num = 29;
            //이미지 바꾸기
            invasion_castle_3_30_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_3_30_gold_text.color = color_yellow;
            invasion_castle_3_31_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
		}
		// Castle 3_31 (count 107), mana.
		if( game_manager_script.invasion_clear_int >= 107)
		{		
			invasion_castle_3_31_mana_text.text = "" + castle_3_31_mana;
			invation_total_mana = invation_total_mana + castle_3_31_mana;
			//이미지 바꾸기
			invasion_castle_3_31_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
			invasion_castle_3_31_mana_text.color = game_manager_script.color_blue;
			invasion_castle_3_32_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 108)
		{	
			invasion_castle_3_32_gold_text.text = "" + castle_3_32_gold;
			invation_total_gold = invation_total_gold + castle_3_32_gold;
			//이미지 바꾸기
			invasion_castle_3_32_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_32_gold_text.color = color_yellow;
			invasion_castle_3_33_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 109)
		{		
			invasion_castle_3_33_gold_text.text = "" + castle_3_33_gold;
			invation_total_gold = invation_total_gold + castle_3_33_gold;
			//이미지 바꾸기
			invasion_castle_3_33_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_33_gold_text.color = color_yellow;
			invasion_castle_3_34_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 3_34 (count 110), Get: monster_high_num becomes 30.
		if( game_manager_script.invasion_clear_int >= 110)
		{
            invasion_castle_3_34_gold_text.text = "Get";
            game_manager_script.monster_high_num = 30;
            //이미지 바꾸기
            invasion_castle_3_34_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_3_34_gold_text.color = color_yellow;
            invasion_castle_3_35_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 3_35, gold, followed by gold castle 3_36.
		if( game_manager_script.invasion_clear_int >= 111)
		{		
			invasion_castle_3_35_gold_text.text = "" + castle_3_35_gold;
			invation_total_gold = invation_total_gold + castle_3_35_gold;
			//이미지 바꾸기
			invasion_castle_3_35_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_35_gold_text.color = color_yellow;
			invasion_castle_3_36_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 112)
		{		
			invasion_castle_3_36_gold_text.text = "" + castle_3_36_gold;
			invation_total_gold = invation_total_gold + castle_3_36_gold;
			//이미지 바꾸기
			invasion_castle_3_36_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_3_36_gold_text.color = color_yellow;
			invasion_castle_3_37_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
		}
		// Castle 3_37 (count 113), mana. Its block hands sprite 3 to Get castle 3_38.
		if( game_manager_script.invasion_clear_int >= 113)
		{
           
            invasion_castle_3_37_mana_text.text = "" + castle_3_37_mana;
            invation_total_mana = invation_total_mana + castle_3_37_mana;
            //이미지 바꾸기
            invasion_castle_3_37_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
			invasion_castle_3_37_mana_text.color = game_manager_script.color_blue;
			invasion_castle_3_38_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 3_38 at count 114 ends zone 3: monster_high_num becomes 31, and the next-castle
		// marker moves to castle 4_1. Count 114 is the tier that brings in tower c at the end of
		// this method.
		if( game_manager_script.invasion_clear_int >= 114)
		{
			invasion_castle_3_38_gold_text.text = "Get";
			game_manager_script.monster_high_num = 31;
            //이미지 바꾸기
            invasion_castle_3_38_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_3_38_gold_text.color = color_yellow;
            invasion_castle_4_1_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 4_1 at 115 = 3 × 38 + 1, the same layout once more.
		if( game_manager_script.invasion_clear_int >= 115)
		{		
			invasion_castle_4_1_gold_text.text = "" + castle_4_1_gold;
			invation_total_gold = invation_total_gold + castle_4_1_gold;
			//이미지 바꾸기
			invasion_castle_4_1_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_1_gold_text.color = color_yellow;
			invasion_castle_4_2_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 116)
		{		
			invasion_castle_4_2_gold_text.text = "" + castle_4_2_gold;
			invation_total_gold = invation_total_gold + castle_4_2_gold;
			//이미지 바꾸기
			invasion_castle_4_2_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_2_gold_text.color = color_yellow;
			invasion_castle_4_3_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 117)
		{		
			invasion_castle_4_3_gold_text.text = "" + castle_4_3_gold;
			invation_total_gold = invation_total_gold + castle_4_3_gold;
			//이미지 바꾸기
			invasion_castle_4_3_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_3_gold_text.color = color_yellow;
			invasion_castle_4_4_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 118)
		{		
			invasion_castle_4_4_gold_text.text = "" + castle_4_4_gold;
			invation_total_gold = invation_total_gold + castle_4_4_gold;
			//이미지 바꾸기
			invasion_castle_4_4_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_4_gold_text.color = color_yellow;
			invasion_castle_4_5_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 4_5 (count 119), Get: monster_high_num becomes 32.
		if( game_manager_script.invasion_clear_int >= 119)
		{
			invasion_castle_4_5_gold_text.text = "Get";
			game_manager_script.monster_high_num = 32;
            //이미지 바꾸기
            invasion_castle_4_5_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_4_5_gold_text.color = color_yellow;
            invasion_castle_4_6_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 4_6, gold. It hands sprite 5 to mana castle 4_7.
		if( game_manager_script.invasion_clear_int >= 120)
		{		
			invasion_castle_4_6_gold_text.text = "" + castle_4_6_gold;
			invation_total_gold = invation_total_gold + castle_4_6_gold;
			//이미지 바꾸기
			invasion_castle_4_6_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_6_gold_text.color = color_yellow;
			invasion_castle_4_7_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
		}
		// Castle 4_7 (count 121), mana.
		if( game_manager_script.invasion_clear_int >= 121)
		{		
			invasion_castle_4_7_mana_text.text = "" + castle_4_7_mana;
			invation_total_mana = invation_total_mana + castle_4_7_mana;
			//이미지 바꾸기
			invasion_castle_4_7_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
			invasion_castle_4_7_mana_text.color = game_manager_script.color_blue;
			invasion_castle_4_8_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 122)
		{		
			invasion_castle_4_8_gold_text.text = "" + castle_4_8_gold;
			invation_total_gold = invation_total_gold + castle_4_8_gold;
			//이미지 바꾸기
			invasion_castle_4_8_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_8_gold_text.color = color_yellow;
			invasion_castle_4_9_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 123)
		{		
			invasion_castle_4_9_gold_text.text = "" + castle_4_9_gold;
			invation_total_gold = invation_total_gold + castle_4_9_gold;
			//이미지 바꾸기
			invasion_castle_4_9_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_9_gold_text.color = color_yellow;
			invasion_castle_4_10_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 4_10 (count 124), Get: monster_high_num becomes 33.
		if( game_manager_script.invasion_clear_int >= 124)
		{
			invasion_castle_4_10_gold_text.text = "Get";
			game_manager_script.monster_high_num = 33;
            //이미지 바꾸기
            invasion_castle_4_10_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_4_10_gold_text.color = color_yellow;
            invasion_castle_4_11_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 4_11, gold, the start of the run 4_11 to 4_14.
		if( game_manager_script.invasion_clear_int >= 125)
		{		
			invasion_castle_4_11_gold_text.text = "" + castle_4_11_gold;
			invation_total_gold = invation_total_gold + castle_4_11_gold;
			//이미지 바꾸기
			invasion_castle_4_11_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_11_gold_text.color = color_yellow;
			invasion_castle_4_12_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 126)
		{		
			invasion_castle_4_12_gold_text.text = "" + castle_4_12_gold;
			invation_total_gold = invation_total_gold + castle_4_12_gold;
			//이미지 바꾸기
			invasion_castle_4_12_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_12_gold_text.color = color_yellow;
			invasion_castle_4_13_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 127)
		{		
			invasion_castle_4_13_gold_text.text = "" + castle_4_13_gold;
			invation_total_gold = invation_total_gold + castle_4_13_gold;
			//이미지 바꾸기
			invasion_castle_4_13_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_13_gold_text.color = color_yellow;
			invasion_castle_4_14_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 128)
		{		
			invasion_castle_4_14_gold_text.text = "" + castle_4_14_gold;
			invation_total_gold = invation_total_gold + castle_4_14_gold;
			//이미지 바꾸기
			invasion_castle_4_14_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
            invasion_castle_4_14_gold_text.color = color_yellow;
            invasion_castle_4_15_Image.sprite = invasion_castle_sprite_script.sprite_img[3];

		}
		// Castle 4_15 (count 129), Get: monster_high_num becomes 34. The next castle is mana
		// castle 4_16.
		if( game_manager_script.invasion_clear_int >= 129)
		{
			invasion_castle_4_15_gold_text.text = "Get";
			game_manager_script.monster_high_num = 34;
            //이미지 바꾸기
            invasion_castle_4_15_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_4_15_gold_text.color = color_yellow;
            invasion_castle_4_16_Image.sprite = invasion_castle_sprite_script.sprite_img[5];

		}
		// Castle 4_16 (count 130), mana. Worked example at this count: 82 gold rewards (21 + 25 +
		// 25 + 11), 17 mana rewards and monster_high_num 34.
		if( game_manager_script.invasion_clear_int >= 130)
		{		
			invasion_castle_4_16_mana_text.text = "" + castle_4_16_mana;
			invation_total_mana = invation_total_mana + castle_4_16_mana;
			//이미지 바꾸기
			invasion_castle_4_16_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
			invasion_castle_4_16_mana_text.color = game_manager_script.color_blue;
			invasion_castle_4_17_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 131)
		{		
			invasion_castle_4_17_gold_text.text = "" + castle_4_17_gold;
			invation_total_gold = invation_total_gold + castle_4_17_gold;
			//이미지 바꾸기
			invasion_castle_4_17_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_17_gold_text.color = color_yellow;
			invasion_castle_4_18_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 132)
		{		
			invasion_castle_4_18_gold_text.text = "" + castle_4_18_gold;
			invation_total_gold = invation_total_gold + castle_4_18_gold;
			//이미지 바꾸기
			invasion_castle_4_18_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_18_gold_text.color = color_yellow;
			invasion_castle_4_19_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 133)
		{		
			invasion_castle_4_19_gold_text.text = "" + castle_4_19_gold;
			invation_total_gold = invation_total_gold + castle_4_19_gold;
			//이미지 바꾸기
			invasion_castle_4_19_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_19_gold_text.color = color_yellow;
			invasion_castle_4_20_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 4_20 (count 134), Get: monster_high_num becomes 35.
		if( game_manager_script.invasion_clear_int >= 134)
		{
			invasion_castle_4_20_gold_text.text = "Get";
			game_manager_script.monster_high_num = 35;
            //이미지 바꾸기
            invasion_castle_4_20_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_4_20_gold_text.color = color_yellow;
            invasion_castle_4_21_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 4_21, gold, followed by gold castles 4_22 and 4_23.
		if( game_manager_script.invasion_clear_int >= 135)
		{		
			invasion_castle_4_21_gold_text.text = "" + castle_4_21_gold;
			invation_total_gold = invation_total_gold + castle_4_21_gold;
			//이미지 바꾸기
			invasion_castle_4_21_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_21_gold_text.color = color_yellow;
			invasion_castle_4_22_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 136)
		{		
			invasion_castle_4_22_gold_text.text = "" + castle_4_22_gold;
			invation_total_gold = invation_total_gold + castle_4_22_gold;
			//이미지 바꾸기
			invasion_castle_4_22_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_22_gold_text.color = color_yellow;
			invasion_castle_4_23_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 137)
		{		
			invasion_castle_4_23_gold_text.text = "" + castle_4_23_gold;
			invation_total_gold = invation_total_gold + castle_4_23_gold;
			//이미지 바꾸기
			invasion_castle_4_23_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_23_gold_text.color = color_yellow;
			invasion_castle_4_24_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
		}
		// Castle 4_24 (count 138), mana, followed by Get castle 4_25.
		if( game_manager_script.invasion_clear_int >= 138)
		{
            invasion_castle_4_24_mana_text.text = "" + castle_4_24_mana;
            invation_total_mana = invation_total_mana + castle_4_24_mana;
            //이미지 바꾸기
            invasion_castle_4_24_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
            invasion_castle_4_24_mana_text.color = game_manager_script.color_blue;
            invasion_castle_4_25_Image.sprite = invasion_castle_sprite_script.sprite_img[3];

		}
		// Castle 4_25 (count 139), Get: monster_high_num becomes 36.
		if( game_manager_script.invasion_clear_int >= 139)
		{
			invasion_castle_4_25_gold_text.text = "Get";
			game_manager_script.monster_high_num = 36;
            //이미지 바꾸기
            invasion_castle_4_25_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_4_25_gold_text.color = color_yellow;
            invasion_castle_4_26_Image.sprite = invasion_castle_sprite_script.sprite_img[1];

		}
		// Castle 4_26, gold, the start of the run 4_26 to 4_29.
		if( game_manager_script.invasion_clear_int >= 140)
		{		
			invasion_castle_4_26_gold_text.text = "" + castle_4_26_gold;
			invation_total_gold = invation_total_gold + castle_4_26_gold;
			//이미지 바꾸기
			invasion_castle_4_26_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_26_gold_text.color = color_yellow;
			invasion_castle_4_27_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 141)
		{		
			invasion_castle_4_27_gold_text.text = "" + castle_4_27_gold;
			invation_total_gold = invation_total_gold + castle_4_27_gold;
			//이미지 바꾸기
			invasion_castle_4_27_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_27_gold_text.color = color_yellow;
			invasion_castle_4_28_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 142)
		{		
			invasion_castle_4_28_gold_text.text = "" + castle_4_28_gold;
			invation_total_gold = invation_total_gold + castle_4_28_gold;
			//이미지 바꾸기
			invasion_castle_4_28_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_28_gold_text.color = color_yellow;
			invasion_castle_4_29_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 143)
		{		
			invasion_castle_4_29_gold_text.text = "" + castle_4_29_gold;
			invation_total_gold = invation_total_gold + castle_4_29_gold;
			//이미지 바꾸기
			invasion_castle_4_29_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_29_gold_text.color = color_yellow;
			invasion_castle_4_30_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 4_30 (count 144), Get: monster_high_num becomes 37.
		if( game_manager_script.invasion_clear_int >= 144)
		{
			invasion_castle_4_30_gold_text.text = "Get";
			game_manager_script.monster_high_num = 37;
            //이미지 바꾸기
            invasion_castle_4_30_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_4_30_gold_text.color = color_yellow;
            invasion_castle_4_31_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
		}
		// Castle 4_31 (count 145), mana.
		if( game_manager_script.invasion_clear_int >= 145)
		{	
			invasion_castle_4_31_mana_text.text = "" + castle_4_31_mana;
			invation_total_mana = invation_total_mana + castle_4_31_mana;
			//이미지 바꾸기
			invasion_castle_4_31_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
			invasion_castle_4_31_mana_text.color = game_manager_script.color_blue;
			invasion_castle_4_32_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 146)
		{	
			invasion_castle_4_32_gold_text.text = "" + castle_4_32_gold;
			invation_total_gold = invation_total_gold + castle_4_32_gold;
			//이미지 바꾸기
			invasion_castle_4_32_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_32_gold_text.color = color_yellow;
			invasion_castle_4_33_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 147)
		{		
			invasion_castle_4_33_gold_text.text = "" + castle_4_33_gold;
			invation_total_gold = invation_total_gold + castle_4_33_gold;
			//이미지 바꾸기
			invasion_castle_4_33_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_33_gold_text.color = color_yellow;
			invasion_castle_4_34_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 4_34 (count 148), Get: monster_high_num becomes 38.
		if( game_manager_script.invasion_clear_int >= 148)
		{
			invasion_castle_4_34_gold_text.text = "Get";
			game_manager_script.monster_high_num = 38;
            //이미지 바꾸기
            invasion_castle_4_34_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_4_34_gold_text.color = color_yellow;
            invasion_castle_4_35_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 4_35, gold, followed by gold castle 4_36.
		if( game_manager_script.invasion_clear_int >= 149)
		{		
			invasion_castle_4_35_gold_text.text = "" + castle_4_35_gold;
			invation_total_gold = invation_total_gold + castle_4_35_gold;
			//이미지 바꾸기
			invasion_castle_4_35_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_35_gold_text.color = color_yellow;
			invasion_castle_4_36_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 150)
		{		
			invasion_castle_4_36_gold_text.text = "" + castle_4_36_gold;
			invation_total_gold = invation_total_gold + castle_4_36_gold;
			//이미지 바꾸기
			invasion_castle_4_36_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_4_36_gold_text.color = color_yellow;
			invasion_castle_4_37_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
		}
		// Castle 4_37 (count 151), mana. It hands sprite 3 to Get castle 4_38.
		if( game_manager_script.invasion_clear_int >= 151)
		{		
			invasion_castle_4_37_mana_text.text = "" + castle_4_37_mana;
			invation_total_mana = invation_total_mana + castle_4_37_mana;
			//이미지 바꾸기
			invasion_castle_4_37_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
			invasion_castle_4_37_mana_text.color = game_manager_script.color_blue;
			invasion_castle_4_38_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 4_38 at count 152 ends zone 4: monster_high_num becomes 39, and castle 5_1
		// becomes the next castle. Count 152 is the tier that shows all four towers.
		if( game_manager_script.invasion_clear_int >= 152)
		{
			invasion_castle_4_38_gold_text.text = "Get";
			game_manager_script.monster_high_num = 39;
            //이미지 바꾸기
            invasion_castle_4_38_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_4_38_gold_text.color = color_yellow;
            invasion_castle_5_1_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 5_1 at 153 = 4 × 38 + 1, the first castle of the last zone.
		if( game_manager_script.invasion_clear_int >= 153)
		{		
			invasion_castle_5_1_gold_text.text = "" + castle_5_1_gold;
			invation_total_gold = invation_total_gold + castle_5_1_gold;
			//이미지 바꾸기
			invasion_castle_5_1_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_1_gold_text.color = color_yellow;
			invasion_castle_5_2_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 154)
		{		
			invasion_castle_5_2_gold_text.text = "" + castle_5_2_gold;
			invation_total_gold = invation_total_gold + castle_5_2_gold;
			//이미지 바꾸기
			invasion_castle_5_2_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_2_gold_text.color = color_yellow;
			invasion_castle_5_3_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 155)
		{		
			invasion_castle_5_3_gold_text.text = "" + castle_5_3_gold;
			invation_total_gold = invation_total_gold + castle_5_3_gold;
			//이미지 바꾸기
			invasion_castle_5_3_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_3_gold_text.color = color_yellow;
			invasion_castle_5_4_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 156)
		{		
			invasion_castle_5_4_gold_text.text = "" + castle_5_4_gold;
			invation_total_gold = invation_total_gold + castle_5_4_gold;
			//이미지 바꾸기
			invasion_castle_5_4_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_4_gold_text.color = color_yellow;
			invasion_castle_5_5_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 5_5 (count 157), Get: monster_high_num becomes 40.
		if( game_manager_script.invasion_clear_int >= 157)
		{
			invasion_castle_5_5_gold_text.text = "Get";
			game_manager_script.monster_high_num = 40;
            //이미지 바꾸기
            invasion_castle_5_5_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_5_5_gold_text.color = color_yellow;
            invasion_castle_5_6_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 5_6, gold. It hands sprite 5 to mana castle 5_7.
		if( game_manager_script.invasion_clear_int >= 158)
		{		
			invasion_castle_5_6_gold_text.text = "" + castle_5_6_gold;
			invation_total_gold = invation_total_gold + castle_5_6_gold;
			//이미지 바꾸기
			invasion_castle_5_6_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_6_gold_text.color = color_yellow;
			invasion_castle_5_7_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
		}
		// Castle 5_7 (count 159), mana.
		if( game_manager_script.invasion_clear_int >= 159)
		{	
			invasion_castle_5_7_mana_text.text = "" + castle_5_7_mana;
			invation_total_mana = invation_total_mana + castle_5_7_mana;
			//이미지 바꾸기
			invasion_castle_5_7_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
			invasion_castle_5_7_mana_text.color = game_manager_script.color_blue;
			invasion_castle_5_8_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 160)
		{	
			invasion_castle_5_8_gold_text.text = "" + castle_5_8_gold;
			invation_total_gold = invation_total_gold + castle_5_8_gold;
			//이미지 바꾸기
			invasion_castle_5_8_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_8_gold_text.color = color_yellow;
			invasion_castle_5_9_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 161)
		{		
			invasion_castle_5_9_gold_text.text = "" + castle_5_9_gold;
			invation_total_gold = invation_total_gold + castle_5_9_gold;
			//이미지 바꾸기
			invasion_castle_5_9_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_9_gold_text.color = color_yellow;
			invasion_castle_5_10_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 5_10 (count 162), Get: monster_high_num becomes 41.
		if( game_manager_script.invasion_clear_int >= 162)
		{
			invasion_castle_5_10_gold_text.text = "Get";
			game_manager_script.monster_high_num = 41;
            //이미지 바꾸기
            invasion_castle_5_10_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_5_10_gold_text.color = color_yellow;
            invasion_castle_5_11_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 5_11, gold, the start of the run 5_11 to 5_14.
		if( game_manager_script.invasion_clear_int >= 163)
		{		
			invasion_castle_5_11_gold_text.text = "" + castle_5_11_gold;
			invation_total_gold = invation_total_gold + castle_5_11_gold;
			//이미지 바꾸기
			invasion_castle_5_11_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_11_gold_text.color = color_yellow;
			invasion_castle_5_12_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 164)
		{		
			invasion_castle_5_12_gold_text.text = "" + castle_5_12_gold;
			invation_total_gold = invation_total_gold + castle_5_12_gold;
			//이미지 바꾸기
			invasion_castle_5_12_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_12_gold_text.color = color_yellow;
			invasion_castle_5_13_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 165)
		{		
			invasion_castle_5_13_gold_text.text = "" + castle_5_13_gold;
			invation_total_gold = invation_total_gold + castle_5_13_gold;
			//이미지 바꾸기
			invasion_castle_5_13_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_13_gold_text.color = color_yellow;
			invasion_castle_5_14_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 166)
		{		
			invasion_castle_5_14_gold_text.text = "" + castle_5_14_gold;
			invation_total_gold = invation_total_gold + castle_5_14_gold;
			//이미지 바꾸기
			invasion_castle_5_14_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_14_gold_text.color = color_yellow;
			invasion_castle_5_15_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 5_15 (count 167), Get: monster_high_num becomes 42.
		if( game_manager_script.invasion_clear_int >= 167)
		{
			invasion_castle_5_15_gold_text.text = "Get";
			game_manager_script.monster_high_num = 42;
            //이미지 바꾸기
            invasion_castle_5_15_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_5_15_gold_text.color = color_yellow;
            invasion_castle_5_16_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
		}
		// Castle 5_16 (count 168), mana.
		if( game_manager_script.invasion_clear_int >= 168)
		{		
			invasion_castle_5_16_mana_text.text = "" + castle_5_16_mana;
			invation_total_mana = invation_total_mana + castle_5_16_mana;
			//이미지 바꾸기
			invasion_castle_5_16_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
			invasion_castle_5_16_mana_text.color = game_manager_script.color_blue;
			invasion_castle_5_17_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 169)
		{		
			invasion_castle_5_17_gold_text.text = "" + castle_5_17_gold;
			invation_total_gold = invation_total_gold + castle_5_17_gold;
			//이미지 바꾸기
			invasion_castle_5_17_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_17_gold_text.color = color_yellow;
			invasion_castle_5_18_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 170)
		{		
			invasion_castle_5_18_gold_text.text = "" + castle_5_18_gold;
			invation_total_gold = invation_total_gold + castle_5_18_gold;
			//이미지 바꾸기
			invasion_castle_5_18_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_18_gold_text.color = color_yellow;
			invasion_castle_5_19_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 171)
		{		
			invasion_castle_5_19_gold_text.text = "" + castle_5_19_gold;
			invation_total_gold = invation_total_gold + castle_5_19_gold;
			//이미지 바꾸기
			invasion_castle_5_19_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_19_gold_text.color = color_yellow;
			invasion_castle_5_20_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 5_20 (count 172), Get: monster_high_num becomes 43.
		if( game_manager_script.invasion_clear_int >= 172)
		{
			invasion_castle_5_20_gold_text.text = "Get";
			game_manager_script.monster_high_num = 43;
            //이미지 바꾸기
            invasion_castle_5_20_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_5_20_gold_text.color = color_yellow;
            invasion_castle_5_21_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 5_21, gold, followed by gold castles 5_22 and 5_23.
		if( game_manager_script.invasion_clear_int >= 173)
		{		
			invasion_castle_5_21_gold_text.text = "" + castle_5_21_gold;
			invation_total_gold = invation_total_gold + castle_5_21_gold;
			//이미지 바꾸기
			invasion_castle_5_21_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_21_gold_text.color = color_yellow;
			invasion_castle_5_22_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 174)
		{		
			invasion_castle_5_22_gold_text.text = "" + castle_5_22_gold;
			invation_total_gold = invation_total_gold + castle_5_22_gold;
			//이미지 바꾸기
			invasion_castle_5_22_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_22_gold_text.color = color_yellow;
			invasion_castle_5_23_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 175)
		{		
			invasion_castle_5_23_gold_text.text = "" + castle_5_23_gold;
			invation_total_gold = invation_total_gold + castle_5_23_gold;
			//이미지 바꾸기
			invasion_castle_5_23_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_23_gold_text.color = color_yellow;
			invasion_castle_5_24_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
		}
		// Castle 5_24 (count 176), mana. Worked example at this count: 113 gold rewards (21 + 75 +
		// 17), 23 mana rewards and monster_high_num 43.
		if( game_manager_script.invasion_clear_int >= 176)
		{		
			invasion_castle_5_24_mana_text.text = "" + castle_5_24_mana;
			invation_total_mana = invation_total_mana + castle_5_24_mana;
			//이미지 바꾸기
			invasion_castle_5_24_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
			invasion_castle_5_24_mana_text.color = game_manager_script.color_blue;
			invasion_castle_5_25_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 5_25 (count 177), Get: monster_high_num becomes 44.
		if( game_manager_script.invasion_clear_int >= 177)
		{
			invasion_castle_5_25_gold_text.text = "Get";
			game_manager_script.monster_high_num = 44;
            //이미지 바꾸기
            invasion_castle_5_25_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_5_25_gold_text.color = color_yellow;
            invasion_castle_5_26_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 5_26, gold, the start of the last four-castle gold run.
		if( game_manager_script.invasion_clear_int >= 178)
		{		
			invasion_castle_5_26_gold_text.text = "" + castle_5_26_gold;
			invation_total_gold = invation_total_gold + castle_5_26_gold;
			//이미지 바꾸기
			invasion_castle_5_26_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_26_gold_text.color = color_yellow;
			invasion_castle_5_27_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 179)
		{		
			invasion_castle_5_27_gold_text.text = "" + castle_5_27_gold;
			invation_total_gold = invation_total_gold + castle_5_27_gold;
			//이미지 바꾸기
			invasion_castle_5_27_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_27_gold_text.color = color_yellow;
			invasion_castle_5_28_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 180)
		{		
			invasion_castle_5_28_gold_text.text = "" + castle_5_28_gold;
			invation_total_gold = invation_total_gold + castle_5_28_gold;
			//이미지 바꾸기
			invasion_castle_5_28_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_28_gold_text.color = color_yellow;
			invasion_castle_5_29_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 181)
		{		
			invasion_castle_5_29_gold_text.text = "" + castle_5_29_gold;
			invation_total_gold = invation_total_gold + castle_5_29_gold;
			//이미지 바꾸기
			invasion_castle_5_29_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_29_gold_text.color = color_yellow;
			invasion_castle_5_30_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 5_30 (count 182), Get: monster_high_num becomes 45.
		if( game_manager_script.invasion_clear_int >= 182)
		{
			invasion_castle_5_30_gold_text.text = "Get";
			game_manager_script.monster_high_num = 45;
            //이미지 바꾸기
            invasion_castle_5_30_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_5_30_gold_text.color = color_yellow;
            invasion_castle_5_31_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
		}
		// Castle 5_31 (count 183), mana.
		if( game_manager_script.invasion_clear_int >= 183)
		{		
			invasion_castle_5_31_mana_text.text = "" + castle_5_31_mana;
			invation_total_mana = invation_total_mana + castle_5_31_mana;
			//이미지 바꾸기
			invasion_castle_5_31_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
			invasion_castle_5_31_mana_text.color = game_manager_script.color_blue;
			invasion_castle_5_32_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 184)
		{		
			invasion_castle_5_32_gold_text.text = "" + castle_5_32_gold;
			invation_total_gold = invation_total_gold + castle_5_32_gold;
			//이미지 바꾸기
			invasion_castle_5_32_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_32_gold_text.color = color_yellow;
			invasion_castle_5_33_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 185)
		{		
			invasion_castle_5_33_gold_text.text = "" + castle_5_33_gold;
			invation_total_gold = invation_total_gold + castle_5_33_gold;
			//이미지 바꾸기
			invasion_castle_5_33_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_33_gold_text.color = color_yellow;
			invasion_castle_5_34_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 5_34 (count 186), Get: monster_high_num becomes 46.
		if( game_manager_script.invasion_clear_int >= 186)
		{
			invasion_castle_5_34_gold_text.text = "Get";
			game_manager_script.monster_high_num = 46;
            //이미지 바꾸기
            invasion_castle_5_34_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            invasion_castle_5_34_gold_text.color = color_yellow;
            invasion_castle_5_35_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		// Castle 5_35, gold, followed by gold castle 5_36.
		if( game_manager_script.invasion_clear_int >= 187)
		{		
			invasion_castle_5_35_gold_text.text = "" + castle_5_35_gold;
			invation_total_gold = invation_total_gold + castle_5_35_gold;
			//이미지 바꾸기
			invasion_castle_5_35_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_35_gold_text.color = color_yellow;
			invasion_castle_5_36_Image.sprite = invasion_castle_sprite_script.sprite_img[1];
		}
		if( game_manager_script.invasion_clear_int >= 188)
		{		
			invasion_castle_5_36_gold_text.text = "" + castle_5_36_gold;
			invation_total_gold = invation_total_gold + castle_5_36_gold;
			//이미지 바꾸기
			invasion_castle_5_36_Image.sprite = invasion_castle_sprite_script.sprite_img[2];
			invasion_castle_5_36_gold_text.color = color_yellow;
			invasion_castle_5_37_Image.sprite = invasion_castle_sprite_script.sprite_img[5];
		}
		// Castle 5_37 (count 189), mana, the twenty-fifth and last mana castle. It hands sprite 3
		// to the final Get castle.
		if( game_manager_script.invasion_clear_int >= 189)
		{		
			invasion_castle_5_37_mana_text.text = "" + castle_5_37_mana;
			invation_total_mana = invation_total_mana + castle_5_37_mana;
			//이미지 바꾸기
			invasion_castle_5_37_Image.sprite = invasion_castle_sprite_script.sprite_img[6];
			invasion_castle_5_37_mana_text.color = game_manager_script.color_blue;
			invasion_castle_5_38_Image.sprite = invasion_castle_sprite_script.sprite_img[3];
		}
		// Castle 5_38 at count 190 is the last castle, so monster_high_num ends at 47. Over the
		// whole chain that makes 121 gold rewards, 25 mana rewards and 44 Get castles. No test is
		// higher than 190, so any larger count gives the same result as 190.
		if( game_manager_script.invasion_clear_int >= 190)
		{
			invasion_castle_5_38_gold_text.text = "Get";
			game_manager_script.monster_high_num = 47;
            //이미지 바꾸기
            invasion_castle_5_38_Image.sprite = invasion_castle_sprite_script.sprite_img[4];
            // As the final castle, this block hands no sprite forward, unlike every block before
            // it.
            invasion_castle_5_38_gold_text.color = color_yellow;
		}

        // The shop string is searched for the letter "a" anywhere in it. When it is found, both
        // totals are doubled in place, so after this method the fields themselves hold the doubled
        // values, not only the labels.
        if (game_manager_script.shop_buy_save_string.Contains("a"))
        {
            // Example: with a gold total of 1000 and a mana total of 30 before these lines, the
            // fields become 2000 and 60. Both totals restart from 0 on every call, so a second
            // call doubles a freshly summed value instead of quadrupling it.
            invation_total_gold *= 2;
            invation_total_mana *= 2;
            // The gold total is passed through number_string_change_gold on the singleton, and the
            // label then reads game_manager_script.number_string. The call therefore has to come
            // before that read.
            game_manager_script.game_manager_script_singleton.number_string_change_gold(invation_total_gold);
            invastion_gold.text = game_manager_script.number_string + "<color='#FFAA00'> (X2)</color>";
            // The mana total skips the formatting call and is shown as plain concatenated text
            // with the same suffix.
            invastion_mana.text = invation_total_mana + "<color='#FFAA00'> (X2)</color>";
        }
        else
        {
            // Without the "a" entry, the same formatting call runs on the undoubled total and no
            // suffix is added.
            game_manager_script.game_manager_script_singleton.number_string_change_gold(invation_total_gold);
            invastion_gold.text = game_manager_script.number_string;
            invastion_mana.text = invation_total_mana + "";
        }
        
        // The tiers test from the highest count down with else-if, so exactly one branch runs.
        // Counts 38, 76, 114, 152 and 190 are the ends of zones 1 to 5, and each finished zone, up
        // to four, switches on one more of towers a, b, c and d.
        if (game_manager_script.invasion_clear_int >= 190)
        {            
            tower_a_obj.SetActive(true);
            tower_b_obj.SetActive(true);
            tower_c_obj.SetActive(true);
            tower_d_obj.SetActive(true);            
            // Across the tiers the zone buttons step through these indices. Button 1 uses 4 below
            // 38 and 8 from 38. Button 2 uses 1, then 5 from 38, then 9 from 76. Button 3 uses 2,
            // then 6 from 76, then 10 from 114. Button 4 uses 3, then 7 from 114, then 11 from
            // 152. Button 5 uses 14 below 152, 12 from 152 and 13 only at 190.
            zone_btn_1_Image.sprite = zone_Image_sprite_script.sprite_img[8];
            zone_btn_2_Image.sprite = zone_Image_sprite_script.sprite_img[9];
            zone_btn_3_Image.sprite = zone_Image_sprite_script.sprite_img[10];
            zone_btn_4_Image.sprite = zone_Image_sprite_script.sprite_img[11];
            // This is the only line that differs from the 152 tier: finishing zone 5 changes
            // button 5 from 12 to 13 and leaves everything else the same.
            zone_btn_5_Image.sprite = zone_Image_sprite_script.sprite_img[13];

            // first_map_view_bool makes the automatic scroll happen only on the first call that
            // gets here. Once it is set to true this method never clears it, so later rebuilds
            // leave the scroll to the chk_invasion_map_num tests below.
            if (first_map_view_bool == false)
            {
                // The 190 and 152 tiers both scroll to zone 5: finishing zone 4 makes zone 5 the
                // zone in play, and there is no sixth zone to move on to.
                scroll_5_view();
                first_map_view_bool = true;
            }
        }
        else if (game_manager_script.invasion_clear_int >= 152)
        {
            // Counts 152 to 189 show all four towers, the same as 190; only the sprite for button
            // 5 tells these two tiers apart.
            tower_a_obj.SetActive(true);
            tower_b_obj.SetActive(true);
            tower_c_obj.SetActive(true);
            tower_d_obj.SetActive(true);
            zone_btn_1_Image.sprite = zone_Image_sprite_script.sprite_img[8];
            zone_btn_2_Image.sprite = zone_Image_sprite_script.sprite_img[9];
            zone_btn_3_Image.sprite = zone_Image_sprite_script.sprite_img[10];
            zone_btn_4_Image.sprite = zone_Image_sprite_script.sprite_img[11];
            zone_btn_5_Image.sprite = zone_Image_sprite_script.sprite_img[12];

            if (first_map_view_bool == false)
            {
                scroll_5_view();
                first_map_view_bool = true;
            }
        }
        else if (game_manager_script.invasion_clear_int >= 114)
        {
            tower_a_obj.SetActive(true);
            tower_b_obj.SetActive(true);
            tower_c_obj.SetActive(true);
            // Every tier sets all four towers on or off explicitly, so each call fixes their
            // visibility no matter what an earlier call showed.
            tower_d_obj.SetActive(false);
            zone_btn_1_Image.sprite = zone_Image_sprite_script.sprite_img[8];
            zone_btn_2_Image.sprite = zone_Image_sprite_script.sprite_img[9];
            zone_btn_3_Image.sprite = zone_Image_sprite_script.sprite_img[10];
            zone_btn_4_Image.sprite = zone_Image_sprite_script.sprite_img[7];
            // Button 5 keeps index 14 in every tier below 152.
            zone_btn_5_Image.sprite = zone_Image_sprite_script.sprite_img[14];

            if (first_map_view_bool == false)
            {
                // Counts 114 to 151 scroll to zone 4, the zone one past the last finished zone.
                scroll_4_view();
                first_map_view_bool = true;
            }
        }
        else if (game_manager_script.invasion_clear_int >= 76)
        {
            tower_a_obj.SetActive(true);
            tower_b_obj.SetActive(true);
            // From 76 to 113 towers a and b are on and c and d are off.
            tower_c_obj.SetActive(false);
            tower_d_obj.SetActive(false);
            zone_btn_1_Image.sprite = zone_Image_sprite_script.sprite_img[8];
            zone_btn_2_Image.sprite = zone_Image_sprite_script.sprite_img[9];
            zone_btn_3_Image.sprite = zone_Image_sprite_script.sprite_img[6];
            zone_btn_4_Image.sprite = zone_Image_sprite_script.sprite_img[3];
            zone_btn_5_Image.sprite = zone_Image_sprite_script.sprite_img[14];

            if (first_map_view_bool == false)
            {
                // Counts 76 to 113 scroll to zone 3 on the first call.
                scroll_3_view();
                first_map_view_bool = true;
            }
        }
        else if (game_manager_script.invasion_clear_int >= 38)
        {
            // With only zone 1 finished, tower a is the one tower shown.
            tower_a_obj.SetActive(true);
            tower_b_obj.SetActive(false);
            tower_c_obj.SetActive(false);
            tower_d_obj.SetActive(false);
            zone_btn_1_Image.sprite = zone_Image_sprite_script.sprite_img[8];
            zone_btn_2_Image.sprite = zone_Image_sprite_script.sprite_img[5];
            zone_btn_3_Image.sprite = zone_Image_sprite_script.sprite_img[2];
            zone_btn_4_Image.sprite = zone_Image_sprite_script.sprite_img[3];
            zone_btn_5_Image.sprite = zone_Image_sprite_script.sprite_img[14];

            if (first_map_view_bool == false)
            {
                // Counts 38 to 75 scroll to zone 2 on the first call.
                scroll_2_view();
                first_map_view_bool = true;
            }
        }
        else
        {
            // Counts 0 to 37, where no zone is finished, hide all four towers and use the lowest
            // index for each button.
            tower_a_obj.SetActive(false);
            tower_b_obj.SetActive(false);
            tower_c_obj.SetActive(false);
            tower_d_obj.SetActive(false);
            // Button 1 uses 4 only in this tier; every tier from 38 up gives it 8.
            zone_btn_1_Image.sprite = zone_Image_sprite_script.sprite_img[4];
            zone_btn_2_Image.sprite = zone_Image_sprite_script.sprite_img[1];
            zone_btn_3_Image.sprite = zone_Image_sprite_script.sprite_img[2];
            zone_btn_4_Image.sprite = zone_Image_sprite_script.sprite_img[3];
            zone_btn_5_Image.sprite = zone_Image_sprite_script.sprite_img[14];

            if (first_map_view_bool == false)
            {
                // On a first call with no zone finished, the map scrolls to zone 1.
                scroll_1_view();
                first_map_view_bool = true;
            }
        }

        // Unlike the first-view scroll, these tests run on every call. They come after the tier
        // block, so on a first call with chk_invasion_map_num set, the scroll chosen here runs
        // last. Values outside 1 to 5 call no scroll at all.
        if (chk_invasion_map_num == 5)
        {
            scroll_5_view();
        }

        if (chk_invasion_map_num == 4)
        {
            scroll_4_view();
        }

        if (chk_invasion_map_num == 3)
        {
            scroll_3_view();
        }

        if (chk_invasion_map_num == 2)
        {
            scroll_2_view();
        }
        // The five tests are independent ifs in descending order, but a single value can match
        // only one, so at most one scroll_n_view runs here.
        if (chk_invasion_map_num == 1)
        {
            scroll_1_view();

        }

        //침공화면화살표 설정
        invasion_manager_invasion_arrow_script.invasion_arrow_pos_set(game_manager_script.invasion_clear_int);

        //배틀화면 포인터 설정
        battle_point_set();


        //조건 맞으면 침공 1존 보상창 띄우기  //맵숫자를 따로 저장해줘야지 특정 숫자에 도달했을때 클리어 한번만 가능
        if (game_manager_script.invasion_clear_zone_int == 0 && game_manager_script.invasion_clear_int >= 38)
        {
            // Each popup test pairs a stored zone count with the clear threshold that ends that
            // zone: zone count 0 with 38, 1 with 76, 2 with 114, 3 with 152 and 4 with 190.
            // Example: invasion_clear_zone_int 1 with clear count 80 opens popup 2 only.
            invasion_zone_clear_pop_open(1);
        }
        // Every test reads invasion_clear_zone_int again, so if invasion_zone_clear_pop_open
        // raises it, the next test in this same call can pass as well. If the value does not
        // change, it can satisfy only one test, because each test needs a different zone count.
        if (game_manager_script.invasion_clear_zone_int == 1 && game_manager_script.invasion_clear_int >= 76)
        {
            // A stored zone count that lags two zones behind, such as 0 with a clear count of 80,
            // passes only the first test and opens popup 1.
            invasion_zone_clear_pop_open(2);
        }
        if (game_manager_script.invasion_clear_zone_int == 2 && game_manager_script.invasion_clear_int >= 114)
        {
            invasion_zone_clear_pop_open(3);
        }
        if (game_manager_script.invasion_clear_zone_int == 3 && game_manager_script.invasion_clear_int >= 152)
        {
            invasion_zone_clear_pop_open(4);
        }
        if (game_manager_script.invasion_clear_zone_int == 4 && game_manager_script.invasion_clear_int >= 190)
        {
            // Popup 5 needs the full count of 190. With invasion_clear_zone_int at 5 or more, none
            // of the five tests can pass and no popup opens.
            invasion_zone_clear_pop_open(5);
        }
    }
}
