/*
 * Animates and positions five map arrows that point at castles. Start caches a 0.035-second wait
 * and launches a coroutine that never ends on its own. While game_manager_script.game_state is
 * "map", the coroutine writes one shared frame from arrow_sprite_script.sprite_img to all five
 * Images. The public invasion_arrow_pos_set shows one arrow based on
 * game_manager_script.invasion_clear_int. It then moves the arrow for castle_num's 38-castle band
 * onto that castle's marker and lifts all five arrows by 60 units. The animation writes only to
 * the Images, and positioning writes only to the arrow GameObjects and their transforms.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour, so Unity calls Start once before the object's first Update and runs the
/// coroutine on the main thread. Its public fields are serialized, so the arrows, Images, sprite
/// source and 190 castle markers are expected to be assigned in the scene. Any reference that one
/// of its paths reads would throw if left unassigned.
/// </summary>
public class invasion_arrow_script : MonoBehaviour {


    /// <summary>
    /// Source of the animation frames. The coroutine reads sprite_img by index and checks its
    /// Length on every pass, so all five arrows show the same frame at the same moment.
    /// </summary>
    public sprite_script arrow_sprite_script;
    /// <summary>
    /// Arrow for castle_num 0 to 37, moved onto casle_Transform_1 to casle_Transform_38. It is
    /// shown when invasion_clear_int is below 38, including negative values, because it is the
    /// final else of the visibility chain.
    /// </summary>
    public GameObject arrow_obj_1;
    /// <summary>
    /// Receives every animation frame from the coroutine, whether or not arrow_obj_1 is active. The
    /// code does not tie this Image to arrow_obj_1; the pairing comes from how the fields are
    /// assigned.
    /// </summary>
    public Image arrow_Image_1;
    /// <summary>
    /// Arrow for castle_num 38 to 75, shown when invasion_clear_int is from 38 to 75.
    /// </summary>
    public GameObject arrow_obj_2;
    /// <summary>
    /// Animated in step with the other four Images.
    /// </summary>
    public Image arrow_Image_2;
    /// <summary>
    /// Arrow for castle_num 76 to 113, shown when invasion_clear_int is from 76 to 113.
    /// </summary>
    public GameObject arrow_obj_3;
    /// <summary>
    /// Animated in step with the other four Images.
    /// </summary>
    public Image arrow_Image_3;
    /// <summary>
    /// Arrow for castle_num 114 to 151, shown when invasion_clear_int is from 114 to 151.
    /// </summary>
    public GameObject arrow_obj_4;
    /// <summary>
    /// Animated in step with the other four Images.
    /// </summary>
    public Image arrow_Image_4;
    /// <summary>
    /// Arrow for castle_num 152 to 189, shown when invasion_clear_int is 152 or more, with no upper
    /// limit.
    /// </summary>
    public GameObject arrow_obj_5;
    /// <summary>
    /// Animated in step with the other four Images.
    /// </summary>
    public Image arrow_Image_5;

    /// <summary>
    /// Castle markers in campaign order. Castle index n maps to casle_Transform_(n + 1), so
    /// index 0 uses casle_Transform_1 and index 189 uses casle_Transform_190.
    /// </summary>
    public Transform casle_Transform_1;
    public Transform casle_Transform_2;
    public Transform casle_Transform_3;
    public Transform casle_Transform_4;
    public Transform casle_Transform_5;
    public Transform casle_Transform_6;
    public Transform casle_Transform_7;
    public Transform casle_Transform_8;
    public Transform casle_Transform_9;
    public Transform casle_Transform_10;
    public Transform casle_Transform_11;
    public Transform casle_Transform_12;
    public Transform casle_Transform_13;
    public Transform casle_Transform_14;
    public Transform casle_Transform_15;
    public Transform casle_Transform_16;
    public Transform casle_Transform_17;
    public Transform casle_Transform_18;
    public Transform casle_Transform_19;
    public Transform casle_Transform_20;
    public Transform casle_Transform_21;
    public Transform casle_Transform_22;
    public Transform casle_Transform_23;
    public Transform casle_Transform_24;
    public Transform casle_Transform_25;
    public Transform casle_Transform_26;
    public Transform casle_Transform_27;
    public Transform casle_Transform_28;
    public Transform casle_Transform_29;
    public Transform casle_Transform_30;
    public Transform casle_Transform_31;
    public Transform casle_Transform_32;
    public Transform casle_Transform_33;
    public Transform casle_Transform_34;
    public Transform casle_Transform_35;
    public Transform casle_Transform_36;
    public Transform casle_Transform_37;
    public Transform casle_Transform_38;
    /// <summary>
    /// Last marker in the arrow_obj_1 band, read only when castle_num is 37.
    /// </summary>
    public Transform casle_Transform_39;
    /// <summary>
    /// First marker in the arrow_obj_2 band, read when castle_num is 38. Markers 39 to 76 only ever
    /// position arrow_obj_2.
    /// </summary>
    public Transform casle_Transform_40;
    public Transform casle_Transform_41;
    public Transform casle_Transform_42;
    public Transform casle_Transform_43;
    public Transform casle_Transform_44;
    public Transform casle_Transform_45;
    public Transform casle_Transform_46;
    public Transform casle_Transform_47;
    public Transform casle_Transform_48;
    public Transform casle_Transform_49;
    public Transform casle_Transform_50;
    public Transform casle_Transform_51;
    public Transform casle_Transform_52;
    public Transform casle_Transform_53;
    public Transform casle_Transform_54;
    public Transform casle_Transform_55;
    public Transform casle_Transform_56;
    public Transform casle_Transform_57;
    public Transform casle_Transform_58;
    public Transform casle_Transform_59;
    public Transform casle_Transform_60;
    public Transform casle_Transform_61;
    public Transform casle_Transform_62;
    public Transform casle_Transform_63;
    public Transform casle_Transform_64;
    public Transform casle_Transform_65;
    public Transform casle_Transform_66;
    public Transform casle_Transform_67;
    public Transform casle_Transform_68;
    public Transform casle_Transform_69;
    public Transform casle_Transform_70;
    public Transform casle_Transform_71;
    public Transform casle_Transform_72;
    public Transform casle_Transform_73;
    public Transform casle_Transform_74;
    public Transform casle_Transform_75;
    public Transform casle_Transform_76;
    /// <summary>
    /// Last marker in the arrow_obj_2 band, read only when castle_num is 75.
    /// </summary>
    public Transform casle_Transform_77;
    /// <summary>
    /// First marker in the arrow_obj_3 band, read when castle_num is 76. Markers 77 to 114 only
    /// ever position arrow_obj_3.
    /// </summary>
    public Transform casle_Transform_78;
    public Transform casle_Transform_79;
    public Transform casle_Transform_80;
    public Transform casle_Transform_81;
    public Transform casle_Transform_82;
    public Transform casle_Transform_83;
    public Transform casle_Transform_84;
    public Transform casle_Transform_85;
    public Transform casle_Transform_86;
    public Transform casle_Transform_87;
    public Transform casle_Transform_88;
    public Transform casle_Transform_89;
    public Transform casle_Transform_90;
    public Transform casle_Transform_91;
    public Transform casle_Transform_92;
    public Transform casle_Transform_93;
    public Transform casle_Transform_94;
    public Transform casle_Transform_95;
    public Transform casle_Transform_96;
    public Transform casle_Transform_97;
    public Transform casle_Transform_98;
    public Transform casle_Transform_99;
    public Transform casle_Transform_100;
    public Transform casle_Transform_101;
    public Transform casle_Transform_102;
    public Transform casle_Transform_103;
    public Transform casle_Transform_104;
    public Transform casle_Transform_105;
    public Transform casle_Transform_106;
    public Transform casle_Transform_107;
    public Transform casle_Transform_108;
    public Transform casle_Transform_109;
    public Transform casle_Transform_110;
    public Transform casle_Transform_111;
    public Transform casle_Transform_112;
    public Transform casle_Transform_113;
    public Transform casle_Transform_114;
    /// <summary>
    /// Last marker in the arrow_obj_3 band, read only when castle_num is 113.
    /// </summary>
    public Transform casle_Transform_115;
    /// <summary>
    /// First marker in the arrow_obj_4 band, read when castle_num is 114. Markers 115 to 152 only
    /// ever position arrow_obj_4.
    /// </summary>
    public Transform casle_Transform_116;
    public Transform casle_Transform_117;
    public Transform casle_Transform_118;
    public Transform casle_Transform_119;
    public Transform casle_Transform_120;
    public Transform casle_Transform_121;
    public Transform casle_Transform_122;
    public Transform casle_Transform_123;
    public Transform casle_Transform_124;
    public Transform casle_Transform_125;
    public Transform casle_Transform_126;
    public Transform casle_Transform_127;
    public Transform casle_Transform_128;
    public Transform casle_Transform_129;
    public Transform casle_Transform_130;
    public Transform casle_Transform_131;
    public Transform casle_Transform_132;
    public Transform casle_Transform_133;
    public Transform casle_Transform_134;
    public Transform casle_Transform_135;
    public Transform casle_Transform_136;
    public Transform casle_Transform_137;
    public Transform casle_Transform_138;
    public Transform casle_Transform_139;
    public Transform casle_Transform_140;
    public Transform casle_Transform_141;
    public Transform casle_Transform_142;
    public Transform casle_Transform_143;
    public Transform casle_Transform_144;
    public Transform casle_Transform_145;
    public Transform casle_Transform_146;
    public Transform casle_Transform_147;
    public Transform casle_Transform_148;
    public Transform casle_Transform_149;
    public Transform casle_Transform_150;
    public Transform casle_Transform_151;
    public Transform casle_Transform_152;
    /// <summary>
    /// Last marker in the arrow_obj_4 band, read only when castle_num is 151.
    /// </summary>
    public Transform casle_Transform_153;
    /// <summary>
    /// First marker in the arrow_obj_5 band, read when castle_num is 152. Markers 153 to 190 only
    /// ever position arrow_obj_5.
    /// </summary>
    public Transform casle_Transform_154;
    public Transform casle_Transform_155;
    public Transform casle_Transform_156;
    public Transform casle_Transform_157;
    public Transform casle_Transform_158;
    public Transform casle_Transform_159;
    public Transform casle_Transform_160;
    public Transform casle_Transform_161;
    public Transform casle_Transform_162;
    public Transform casle_Transform_163;
    public Transform casle_Transform_164;
    public Transform casle_Transform_165;
    public Transform casle_Transform_166;
    public Transform casle_Transform_167;
    public Transform casle_Transform_168;
    public Transform casle_Transform_169;
    public Transform casle_Transform_170;
    public Transform casle_Transform_171;
    public Transform casle_Transform_172;
    public Transform casle_Transform_173;
    public Transform casle_Transform_174;
    public Transform casle_Transform_175;
    public Transform casle_Transform_176;
    public Transform casle_Transform_177;
    public Transform casle_Transform_178;
    public Transform casle_Transform_179;
    public Transform casle_Transform_180;
    public Transform casle_Transform_181;
    public Transform casle_Transform_182;
    public Transform casle_Transform_183;
    public Transform casle_Transform_184;
    public Transform casle_Transform_185;
    public Transform casle_Transform_186;
    public Transform casle_Transform_187;
    public Transform casle_Transform_188;
    public Transform casle_Transform_189;
    /// <summary>
    /// Last marker, read only when castle_num is 189. castle_num 190 reads no marker and parks all
    /// five arrows instead. Only a marker's localPosition is copied, so an arrow lands on its
    /// marker only when both sit under parents that share the same local space.
    /// </summary>
    public Transform casle_Transform_190;

    /// <summary>
    /// A single wait instance, created in Start and yielded on every pass of the coroutine, so no
    /// new WaitForSeconds is allocated per frame.
    /// </summary>
    WaitForSeconds wait_arrow_time;
    /// <summary>
    /// Index of the next frame in sprite_img, shared by all five Images. It starts at the int
    /// default of 0 and is not reset when the game leaves the map state, so the animation resumes
    /// from the same frame.
    /// </summary>
    int ani_count;


    /// <summary>
    /// Runs once per component lifetime. It sets up the wait before starting the coroutine, and
    /// that order matters for the first frame's timing.
    /// </summary>
    private void Start () {

        // 0.035 seconds per frame gives about 28.6 frames per second; an 8-frame set would cycle
        // in 0.28 seconds. It must be assigned before the next line, because StartCoroutine runs
        // the first pass at once and yields this field. If the field were still null there, the
        // first wait would last one frame instead of 0.035 seconds.
        wait_arrow_time = new WaitForSeconds(0.035f);

        // The coroutine keeps running until this GameObject is deactivated or destroyed. Start
        // does not run again on reactivation, so a deactivated arrow animation does not restart by
        // itself.
        StartCoroutine( arrow_ani_start_corou());
    }


    /// <summary>
    /// Shows the arrow for the current campaign progress and places it over castle_num, raised 60
    /// units. Valid input is 0-189, or 190 to park every arrow off-screen. Any other value moves no
    /// arrow, but the 60-unit raise below still applies.
    /// </summary>
    public void invasion_arrow_pos_set( int castle_num)
    {

        // All five arrows are hidden first. The chain below ends in a plain else, so exactly one
        // arrow is active when it finishes, and a previously shown arrow from another band is not
        // left visible.
        arrow_obj_1.SetActive(false);
        // Hidden along with the others so that only the arrow chosen below is active.
        arrow_obj_2.SetActive(false);
        // Hidden along with the others so that only the arrow chosen below is active.
        arrow_obj_3.SetActive(false);
        // Hidden along with the others so that only the arrow chosen below is active.
        arrow_obj_4.SetActive(false);
        // Hidden along with the others so that only the arrow chosen below is active.
        arrow_obj_5.SetActive(false);

        // The visible arrow is chosen from game_manager_script.invasion_clear_int, while the
        // position below comes from castle_num. Both use the same 38/76/114/152 boundaries. If the two
        // values fall in different bands, the arrow that gets moved is not the one shown.
        if (game_manager_script.invasion_clear_int >= 152)
            arrow_obj_5.SetActive(true);
        else if (game_manager_script.invasion_clear_int >= 114)
            arrow_obj_4.SetActive(true);
        else if (game_manager_script.invasion_clear_int >= 76)
            arrow_obj_3.SetActive(true);
        else if (game_manager_script.invasion_clear_int >= 38)
            arrow_obj_2.SetActive(true);
        else
            arrow_obj_1.SetActive(true);


        // Only the arrow that owns castle_num's band is reset to a castle position. For example,
        // castle_num 40 moves arrow_obj_2 onto casle_Transform_41. The other four arrows keep
        // whatever position they already had.
        if (castle_num == 0)
            arrow_obj_1.transform.localPosition = casle_Transform_1.localPosition;
        else if (castle_num == 1)
            arrow_obj_1.transform.localPosition = casle_Transform_2.localPosition;
        else if (castle_num == 2)
            arrow_obj_1.transform.localPosition = casle_Transform_3.localPosition;
        else if (castle_num == 3)
            arrow_obj_1.transform.localPosition = casle_Transform_4.localPosition;
        else if (castle_num == 4)
            arrow_obj_1.transform.localPosition = casle_Transform_5.localPosition;
        else if (castle_num == 5)
            arrow_obj_1.transform.localPosition = casle_Transform_6.localPosition;
        else if (castle_num == 6)
            arrow_obj_1.transform.localPosition = casle_Transform_7.localPosition;
        else if (castle_num == 7)
            arrow_obj_1.transform.localPosition = casle_Transform_8.localPosition;
        else if (castle_num == 8)
            arrow_obj_1.transform.localPosition = casle_Transform_9.localPosition;
        else if (castle_num == 9)
            arrow_obj_1.transform.localPosition = casle_Transform_10.localPosition;
        else if (castle_num == 10)
            arrow_obj_1.transform.localPosition = casle_Transform_11.localPosition;
        else if (castle_num == 11)
            arrow_obj_1.transform.localPosition = casle_Transform_12.localPosition;
        else if (castle_num == 12)
            arrow_obj_1.transform.localPosition = casle_Transform_13.localPosition;
        else if (castle_num == 13)
            arrow_obj_1.transform.localPosition = casle_Transform_14.localPosition;
        else if (castle_num == 14)
            arrow_obj_1.transform.localPosition = casle_Transform_15.localPosition;
        else if (castle_num == 15)
            arrow_obj_1.transform.localPosition = casle_Transform_16.localPosition;
        else if (castle_num == 16)
            arrow_obj_1.transform.localPosition = casle_Transform_17.localPosition;
        else if (castle_num == 17)
            arrow_obj_1.transform.localPosition = casle_Transform_18.localPosition;
        else if (castle_num == 18)
            arrow_obj_1.transform.localPosition = casle_Transform_19.localPosition;
        else if (castle_num == 19)
            arrow_obj_1.transform.localPosition = casle_Transform_20.localPosition;
        else if (castle_num == 20)
            arrow_obj_1.transform.localPosition = casle_Transform_21.localPosition;
        else if (castle_num == 21)
            arrow_obj_1.transform.localPosition = casle_Transform_22.localPosition;
        else if (castle_num == 22)
            arrow_obj_1.transform.localPosition = casle_Transform_23.localPosition;
        else if (castle_num == 23)
            arrow_obj_1.transform.localPosition = casle_Transform_24.localPosition;
        else if (castle_num == 24)
            arrow_obj_1.transform.localPosition = casle_Transform_25.localPosition;
        else if (castle_num == 25)
            arrow_obj_1.transform.localPosition = casle_Transform_26.localPosition;
        else if (castle_num == 26)
            arrow_obj_1.transform.localPosition = casle_Transform_27.localPosition;
        else if (castle_num == 27)
            arrow_obj_1.transform.localPosition = casle_Transform_28.localPosition;
        else if (castle_num == 28)
            arrow_obj_1.transform.localPosition = casle_Transform_29.localPosition;
        else if (castle_num == 29)
            arrow_obj_1.transform.localPosition = casle_Transform_30.localPosition;
        else if (castle_num == 30)
            arrow_obj_1.transform.localPosition = casle_Transform_31.localPosition;
        else if (castle_num == 31)
            arrow_obj_1.transform.localPosition = casle_Transform_32.localPosition;
        else if (castle_num == 32)
            arrow_obj_1.transform.localPosition = casle_Transform_33.localPosition;
        else if (castle_num == 33)
            arrow_obj_1.transform.localPosition = casle_Transform_34.localPosition;
        else if (castle_num == 34)
            arrow_obj_1.transform.localPosition = casle_Transform_35.localPosition;
        else if (castle_num == 35)
            arrow_obj_1.transform.localPosition = casle_Transform_36.localPosition;
        else if (castle_num == 36)
            arrow_obj_1.transform.localPosition = casle_Transform_37.localPosition;
        else if (castle_num == 37)
            arrow_obj_1.transform.localPosition = casle_Transform_38.localPosition;
        else if (castle_num == 38)
            arrow_obj_2.transform.localPosition = casle_Transform_39.localPosition;
        else if (castle_num == 39)
            arrow_obj_2.transform.localPosition = casle_Transform_40.localPosition;
        else if (castle_num == 40)
            arrow_obj_2.transform.localPosition = casle_Transform_41.localPosition;
        else if (castle_num == 41)
            arrow_obj_2.transform.localPosition = casle_Transform_42.localPosition;
        else if (castle_num == 42)
            arrow_obj_2.transform.localPosition = casle_Transform_43.localPosition;
        else if (castle_num == 43)
            arrow_obj_2.transform.localPosition = casle_Transform_44.localPosition;
        else if (castle_num == 44)
            arrow_obj_2.transform.localPosition = casle_Transform_45.localPosition;
        else if (castle_num == 45)
            arrow_obj_2.transform.localPosition = casle_Transform_46.localPosition;
        else if (castle_num == 46)
            arrow_obj_2.transform.localPosition = casle_Transform_47.localPosition;
        else if (castle_num == 47)
            arrow_obj_2.transform.localPosition = casle_Transform_48.localPosition;
        else if (castle_num == 48)
            arrow_obj_2.transform.localPosition = casle_Transform_49.localPosition;
        else if (castle_num == 49)
            arrow_obj_2.transform.localPosition = casle_Transform_50.localPosition;
        else if (castle_num == 50)
            arrow_obj_2.transform.localPosition = casle_Transform_51.localPosition;
        else if (castle_num == 51)
            arrow_obj_2.transform.localPosition = casle_Transform_52.localPosition;
        else if (castle_num == 52)
            arrow_obj_2.transform.localPosition = casle_Transform_53.localPosition;
        else if (castle_num == 53)
            arrow_obj_2.transform.localPosition = casle_Transform_54.localPosition;
        else if (castle_num == 54)
            arrow_obj_2.transform.localPosition = casle_Transform_55.localPosition;
        else if (castle_num == 55)
            arrow_obj_2.transform.localPosition = casle_Transform_56.localPosition;
        else if (castle_num == 56)
            arrow_obj_2.transform.localPosition = casle_Transform_57.localPosition;
        else if (castle_num == 57)
            arrow_obj_2.transform.localPosition = casle_Transform_58.localPosition;
        else if (castle_num == 58)
            arrow_obj_2.transform.localPosition = casle_Transform_59.localPosition;
        else if (castle_num == 59)
            arrow_obj_2.transform.localPosition = casle_Transform_60.localPosition;
        else if (castle_num == 60)
            arrow_obj_2.transform.localPosition = casle_Transform_61.localPosition;
        else if (castle_num == 61)
            arrow_obj_2.transform.localPosition = casle_Transform_62.localPosition;
        else if (castle_num == 62)
            arrow_obj_2.transform.localPosition = casle_Transform_63.localPosition;
        else if (castle_num == 63)
            arrow_obj_2.transform.localPosition = casle_Transform_64.localPosition;
        else if (castle_num == 64)
            arrow_obj_2.transform.localPosition = casle_Transform_65.localPosition;
        else if (castle_num == 65)
            arrow_obj_2.transform.localPosition = casle_Transform_66.localPosition;
        else if (castle_num == 66)
            arrow_obj_2.transform.localPosition = casle_Transform_67.localPosition;
        else if (castle_num == 67)
            arrow_obj_2.transform.localPosition = casle_Transform_68.localPosition;
        else if (castle_num == 68)
            arrow_obj_2.transform.localPosition = casle_Transform_69.localPosition;
        else if (castle_num == 69)
            arrow_obj_2.transform.localPosition = casle_Transform_70.localPosition;
        else if (castle_num == 70)
            arrow_obj_2.transform.localPosition = casle_Transform_71.localPosition;
        else if (castle_num == 71)
            arrow_obj_2.transform.localPosition = casle_Transform_72.localPosition;
        else if (castle_num == 72)
            arrow_obj_2.transform.localPosition = casle_Transform_73.localPosition;
        else if (castle_num == 73)
            arrow_obj_2.transform.localPosition = casle_Transform_74.localPosition;
        else if (castle_num == 74)
            arrow_obj_2.transform.localPosition = casle_Transform_75.localPosition;
        else if (castle_num == 75)
            arrow_obj_2.transform.localPosition = casle_Transform_76.localPosition;
        else if (castle_num == 76)
            arrow_obj_3.transform.localPosition = casle_Transform_77.localPosition;
        else if (castle_num == 77)
            arrow_obj_3.transform.localPosition = casle_Transform_78.localPosition;
        else if (castle_num == 78)
            arrow_obj_3.transform.localPosition = casle_Transform_79.localPosition;
        else if (castle_num == 79)
            arrow_obj_3.transform.localPosition = casle_Transform_80.localPosition;
        else if (castle_num == 80)
            arrow_obj_3.transform.localPosition = casle_Transform_81.localPosition;
        else if (castle_num == 81)
            arrow_obj_3.transform.localPosition = casle_Transform_82.localPosition;
        else if (castle_num == 82)
            arrow_obj_3.transform.localPosition = casle_Transform_83.localPosition;
        else if (castle_num == 83)
            arrow_obj_3.transform.localPosition = casle_Transform_84.localPosition;
        else if (castle_num == 84)
            arrow_obj_3.transform.localPosition = casle_Transform_85.localPosition;
        else if (castle_num == 85)
            arrow_obj_3.transform.localPosition = casle_Transform_86.localPosition;
        else if (castle_num == 86)
            arrow_obj_3.transform.localPosition = casle_Transform_87.localPosition;
        else if (castle_num == 87)
            arrow_obj_3.transform.localPosition = casle_Transform_88.localPosition;
        else if (castle_num == 88)
            arrow_obj_3.transform.localPosition = casle_Transform_89.localPosition;
        else if (castle_num == 89)
            arrow_obj_3.transform.localPosition = casle_Transform_90.localPosition;
        else if (castle_num == 90)
            arrow_obj_3.transform.localPosition = casle_Transform_91.localPosition;
        else if (castle_num == 91)
            arrow_obj_3.transform.localPosition = casle_Transform_92.localPosition;
        else if (castle_num == 92)
            arrow_obj_3.transform.localPosition = casle_Transform_93.localPosition;
        else if (castle_num == 93)
            arrow_obj_3.transform.localPosition = casle_Transform_94.localPosition;
        else if (castle_num == 94)
            arrow_obj_3.transform.localPosition = casle_Transform_95.localPosition;
        else if (castle_num == 95)
            arrow_obj_3.transform.localPosition = casle_Transform_96.localPosition;
        else if (castle_num == 96)
            arrow_obj_3.transform.localPosition = casle_Transform_97.localPosition;
        else if (castle_num == 97)
            arrow_obj_3.transform.localPosition = casle_Transform_98.localPosition;
        else if (castle_num == 98)
            arrow_obj_3.transform.localPosition = casle_Transform_99.localPosition;
        else if (castle_num == 99)
            arrow_obj_3.transform.localPosition = casle_Transform_100.localPosition;
        else if (castle_num == 100)
            arrow_obj_3.transform.localPosition = casle_Transform_101.localPosition;
        else if (castle_num == 101)
            arrow_obj_3.transform.localPosition = casle_Transform_102.localPosition;
        else if (castle_num == 102)
            arrow_obj_3.transform.localPosition = casle_Transform_103.localPosition;
        else if (castle_num == 103)
            arrow_obj_3.transform.localPosition = casle_Transform_104.localPosition;
        else if (castle_num == 104)
            arrow_obj_3.transform.localPosition = casle_Transform_105.localPosition;
        else if (castle_num == 105)
            arrow_obj_3.transform.localPosition = casle_Transform_106.localPosition;
        else if (castle_num == 106)
            arrow_obj_3.transform.localPosition = casle_Transform_107.localPosition;
        else if (castle_num == 107)
            arrow_obj_3.transform.localPosition = casle_Transform_108.localPosition;
        else if (castle_num == 108)
            arrow_obj_3.transform.localPosition = casle_Transform_109.localPosition;
        else if (castle_num == 109)
            arrow_obj_3.transform.localPosition = casle_Transform_110.localPosition;
        else if (castle_num == 110)
            arrow_obj_3.transform.localPosition = casle_Transform_111.localPosition;
        else if (castle_num == 111)
            arrow_obj_3.transform.localPosition = casle_Transform_112.localPosition;
        else if (castle_num == 112)
            arrow_obj_3.transform.localPosition = casle_Transform_113.localPosition;
        else if (castle_num == 113)
            arrow_obj_3.transform.localPosition = casle_Transform_114.localPosition;
        else if (castle_num == 114)
            arrow_obj_4.transform.localPosition = casle_Transform_115.localPosition;
        else if (castle_num == 115)
            arrow_obj_4.transform.localPosition = casle_Transform_116.localPosition;
        else if (castle_num == 116)
            arrow_obj_4.transform.localPosition = casle_Transform_117.localPosition;
        else if (castle_num == 117)
            arrow_obj_4.transform.localPosition = casle_Transform_118.localPosition;
        else if (castle_num == 118)
            arrow_obj_4.transform.localPosition = casle_Transform_119.localPosition;
        else if (castle_num == 119)
            arrow_obj_4.transform.localPosition = casle_Transform_120.localPosition;
        else if (castle_num == 120)
            arrow_obj_4.transform.localPosition = casle_Transform_121.localPosition;
        else if (castle_num == 121)
            arrow_obj_4.transform.localPosition = casle_Transform_122.localPosition;
        else if (castle_num == 122)
            arrow_obj_4.transform.localPosition = casle_Transform_123.localPosition;
        else if (castle_num == 123)
            arrow_obj_4.transform.localPosition = casle_Transform_124.localPosition;
        else if (castle_num == 124)
            arrow_obj_4.transform.localPosition = casle_Transform_125.localPosition;
        else if (castle_num == 125)
            arrow_obj_4.transform.localPosition = casle_Transform_126.localPosition;
        else if (castle_num == 126)
            arrow_obj_4.transform.localPosition = casle_Transform_127.localPosition;
        else if (castle_num == 127)
            arrow_obj_4.transform.localPosition = casle_Transform_128.localPosition;
        else if (castle_num == 128)
            arrow_obj_4.transform.localPosition = casle_Transform_129.localPosition;
        else if (castle_num == 129)
            arrow_obj_4.transform.localPosition = casle_Transform_130.localPosition;
        else if (castle_num == 130)
            arrow_obj_4.transform.localPosition = casle_Transform_131.localPosition;
        else if (castle_num == 131)
            arrow_obj_4.transform.localPosition = casle_Transform_132.localPosition;
        else if (castle_num == 132)
            arrow_obj_4.transform.localPosition = casle_Transform_133.localPosition;
        else if (castle_num == 133)
            arrow_obj_4.transform.localPosition = casle_Transform_134.localPosition;
        else if (castle_num == 134)
            arrow_obj_4.transform.localPosition = casle_Transform_135.localPosition;
        else if (castle_num == 135)
            arrow_obj_4.transform.localPosition = casle_Transform_136.localPosition;
        else if (castle_num == 136)
            arrow_obj_4.transform.localPosition = casle_Transform_137.localPosition;
        else if (castle_num == 137)
            arrow_obj_4.transform.localPosition = casle_Transform_138.localPosition;
        else if (castle_num == 138)
            arrow_obj_4.transform.localPosition = casle_Transform_139.localPosition;
        else if (castle_num == 139)
            arrow_obj_4.transform.localPosition = casle_Transform_140.localPosition;
        else if (castle_num == 140)
            arrow_obj_4.transform.localPosition = casle_Transform_141.localPosition;
        else if (castle_num == 141)
            arrow_obj_4.transform.localPosition = casle_Transform_142.localPosition;
        else if (castle_num == 142)
            arrow_obj_4.transform.localPosition = casle_Transform_143.localPosition;
        else if (castle_num == 143)
            arrow_obj_4.transform.localPosition = casle_Transform_144.localPosition;
        else if (castle_num == 144)
            arrow_obj_4.transform.localPosition = casle_Transform_145.localPosition;
        else if (castle_num == 145)
            arrow_obj_4.transform.localPosition = casle_Transform_146.localPosition;
        else if (castle_num == 146)
            arrow_obj_4.transform.localPosition = casle_Transform_147.localPosition;
        else if (castle_num == 147)
            arrow_obj_4.transform.localPosition = casle_Transform_148.localPosition;
        else if (castle_num == 148)
            arrow_obj_4.transform.localPosition = casle_Transform_149.localPosition;
        else if (castle_num == 149)
            arrow_obj_4.transform.localPosition = casle_Transform_150.localPosition;
        else if (castle_num == 150)
            arrow_obj_4.transform.localPosition = casle_Transform_151.localPosition;
        else if (castle_num == 151)
            arrow_obj_4.transform.localPosition = casle_Transform_152.localPosition;
        else if (castle_num == 152)
            arrow_obj_5.transform.localPosition = casle_Transform_153.localPosition;
        else if (castle_num == 153)
            arrow_obj_5.transform.localPosition = casle_Transform_154.localPosition;
        else if (castle_num == 154)
            arrow_obj_5.transform.localPosition = casle_Transform_155.localPosition;
        else if (castle_num == 155)
            arrow_obj_5.transform.localPosition = casle_Transform_156.localPosition;
        else if (castle_num == 156)
            arrow_obj_5.transform.localPosition = casle_Transform_157.localPosition;
        else if (castle_num == 157)
            arrow_obj_5.transform.localPosition = casle_Transform_158.localPosition;
        else if (castle_num == 158)
            arrow_obj_5.transform.localPosition = casle_Transform_159.localPosition;
        else if (castle_num == 159)
            arrow_obj_5.transform.localPosition = casle_Transform_160.localPosition;
        else if (castle_num == 160)
            arrow_obj_5.transform.localPosition = casle_Transform_161.localPosition;
        else if (castle_num == 161)
            arrow_obj_5.transform.localPosition = casle_Transform_162.localPosition;
        else if (castle_num == 162)
            arrow_obj_5.transform.localPosition = casle_Transform_163.localPosition;
        else if (castle_num == 163)
            arrow_obj_5.transform.localPosition = casle_Transform_164.localPosition;
        else if (castle_num == 164)
            arrow_obj_5.transform.localPosition = casle_Transform_165.localPosition;
        else if (castle_num == 165)
            arrow_obj_5.transform.localPosition = casle_Transform_166.localPosition;
        else if (castle_num == 166)
            arrow_obj_5.transform.localPosition = casle_Transform_167.localPosition;
        else if (castle_num == 167)
            arrow_obj_5.transform.localPosition = casle_Transform_168.localPosition;
        else if (castle_num == 168)
            arrow_obj_5.transform.localPosition = casle_Transform_169.localPosition;
        else if (castle_num == 169)
            arrow_obj_5.transform.localPosition = casle_Transform_170.localPosition;
        else if (castle_num == 170)
            arrow_obj_5.transform.localPosition = casle_Transform_171.localPosition;
        else if (castle_num == 171)
            arrow_obj_5.transform.localPosition = casle_Transform_172.localPosition;
        else if (castle_num == 172)
            arrow_obj_5.transform.localPosition = casle_Transform_173.localPosition;
        else if (castle_num == 173)
            arrow_obj_5.transform.localPosition = casle_Transform_174.localPosition;
        else if (castle_num == 174)
            arrow_obj_5.transform.localPosition = casle_Transform_175.localPosition;
        else if (castle_num == 175)
            arrow_obj_5.transform.localPosition = casle_Transform_176.localPosition;
        else if (castle_num == 176)
            arrow_obj_5.transform.localPosition = casle_Transform_177.localPosition;
        else if (castle_num == 177)
            arrow_obj_5.transform.localPosition = casle_Transform_178.localPosition;
        else if (castle_num == 178)
            arrow_obj_5.transform.localPosition = casle_Transform_179.localPosition;
        else if (castle_num == 179)
            arrow_obj_5.transform.localPosition = casle_Transform_180.localPosition;
        else if (castle_num == 180)
            arrow_obj_5.transform.localPosition = casle_Transform_181.localPosition;
        else if (castle_num == 181)
            arrow_obj_5.transform.localPosition = casle_Transform_182.localPosition;
        else if (castle_num == 182)
            arrow_obj_5.transform.localPosition = casle_Transform_183.localPosition;
        else if (castle_num == 183)
            arrow_obj_5.transform.localPosition = casle_Transform_184.localPosition;
        else if (castle_num == 184)
            arrow_obj_5.transform.localPosition = casle_Transform_185.localPosition;
        else if (castle_num == 185)
            arrow_obj_5.transform.localPosition = casle_Transform_186.localPosition;
        else if (castle_num == 186)
            arrow_obj_5.transform.localPosition = casle_Transform_187.localPosition;
        else if (castle_num == 187)
            arrow_obj_5.transform.localPosition = casle_Transform_188.localPosition;
        else if (castle_num == 188)
            arrow_obj_5.transform.localPosition = casle_Transform_189.localPosition;
        else if (castle_num == 189)
            arrow_obj_5.transform.localPosition = casle_Transform_190.localPosition;
        else if (castle_num == 190)
        {
            // castle_num 190 is the only case that moves every arrow at once. Each arrow goes far
            // outside the marker layout, and after the 60-unit raise below each one ends at
            // (10000, 10060, 0). One arrow is still set active above, so it exists but sits out of
            // view.
            arrow_obj_1.transform.localPosition = new Vector3(10000, 10000, 0);
            // Parked at the same far-off point as arrow_obj_1.
            arrow_obj_2.transform.localPosition = new Vector3(10000, 10000, 0);
            // Parked at the same far-off point as arrow_obj_1.
            arrow_obj_3.transform.localPosition = new Vector3(10000, 10000, 0);
            // Parked at the same far-off point as arrow_obj_1.
            arrow_obj_4.transform.localPosition = new Vector3(10000, 10000, 0);
            // Parked at the same far-off point as arrow_obj_1.
            arrow_obj_5.transform.localPosition = new Vector3(10000, 10000, 0);
        }
        
       

        // transform.localPosition returns a Vector3 struct copy whose y cannot be assigned in
        // place, so a new vector is built and written back. The raise applies to every arrow on
        // every call, not only the one just moved. With castle_num 40 and casle_Transform_41 at
        // (120, -30, 0), arrow_obj_2 ends at (120, 30, 0). Arrows not reset by this call rise a
        // further 60 each time; one at y 100 becomes 160.
        arrow_obj_1.transform.localPosition = new Vector3(arrow_obj_1.transform.localPosition.x, arrow_obj_1.transform.localPosition.y + 60, arrow_obj_1.transform.localPosition.z);
        // Raised by 60 even when this call did not reset it to a marker, so its y grows with
        // repeated calls outside its band.
        arrow_obj_2.transform.localPosition = new Vector3(arrow_obj_2.transform.localPosition.x, arrow_obj_2.transform.localPosition.y + 60, arrow_obj_2.transform.localPosition.z);
        // Raised by 60 even when this call did not reset it to a marker, so its y grows with
        // repeated calls outside its band.
        arrow_obj_3.transform.localPosition = new Vector3(arrow_obj_3.transform.localPosition.x, arrow_obj_3.transform.localPosition.y + 60, arrow_obj_3.transform.localPosition.z);
        // Raised by 60 even when this call did not reset it to a marker, so its y grows with
        // repeated calls outside its band.
        arrow_obj_4.transform.localPosition = new Vector3(arrow_obj_4.transform.localPosition.x, arrow_obj_4.transform.localPosition.y + 60, arrow_obj_4.transform.localPosition.z);
        // Raised by 60 even when this call did not reset it to a marker, so its y grows with
        // repeated calls outside its band.
        arrow_obj_5.transform.localPosition = new Vector3(arrow_obj_5.transform.localPosition.x, arrow_obj_5.transform.localPosition.y + 60, arrow_obj_5.transform.localPosition.z);



}
    /// <summary>
    /// The animation loop. Its first pass runs inside the StartCoroutine call in Start, and each
    /// later pass runs after the cached wait. It never returns, so only Unity stopping the
    /// coroutine ends it.
    /// </summary>
    IEnumerator arrow_ani_start_corou()
    {
        // Loops with no exit. The yield at the end of each pass hands control back to Unity, which
        // keeps the main thread from blocking.
        while (true)
        {
            // Strings compare by content with == in C#. In any other state the pass skips the
            // frame update but still waits, so the state is polled every 0.035 seconds and the
            // arrows hold their last frame.
            if (game_manager_script.game_state == "map")
            {
                // The wrap check runs before indexing and reads Length on every pass. With 8
                // frames, ani_count runs 0 to 7, reaches 8 after the increment, and is reset to 0
                // here on the next pass. A count left too large by a shorter replacement array is
                // also reset here rather than indexed.
                if (ani_count >= arrow_sprite_script.sprite_img.Length)
                    ani_count = 0;

                // All five Images get the same sprite, so the arrows animate in lockstep whichever
                // one is active.
                arrow_Image_1.sprite = arrow_sprite_script.sprite_img[ani_count];
                // Same frame as arrow_Image_1.
                arrow_Image_2.sprite = arrow_sprite_script.sprite_img[ani_count];
                // Same frame as arrow_Image_1.
                arrow_Image_3.sprite = arrow_sprite_script.sprite_img[ani_count];
                // Same frame as arrow_Image_1.
                arrow_Image_4.sprite = arrow_sprite_script.sprite_img[ani_count];
                // Same frame as arrow_Image_1.
                arrow_Image_5.sprite = arrow_sprite_script.sprite_img[ani_count];
                // Advanced only after all five Images are set. It may equal Length here; the check
                // at the top of the next pass wraps it.
                ani_count++;

            }
            // WaitForSeconds uses scaled time, so a Time.timeScale of 0 pauses the animation and a
            // larger scale speeds it up. The wait runs whether or not the map state updated a
            // frame.
            yield return wait_arrow_time;
        }
    
    }
}
