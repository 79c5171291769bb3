/*
 * Declares the fields of the invasion_script MonoBehaviour component. Public fields are scene
 * references (UI Images, Texts, GameObjects, a Spine skeleton and several helper script
 * references) that stay null until they are wired in the Unity Inspector or assigned in code.
 * Private fields are counters, flags and amounts that Unity does not serialize, so they start at
 * their type defaults each time the component is created. Three static fields are shared by every
 * instance and sit outside Unity serialization. Most declarations form five parallel blocks of 38
 * Image and Text slot pairs, mirrored by five blocks of private long amounts.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class invasion_script : MonoBehaviour
{
    /// <summary>
    /// These win-display references are a GameObject, its Image and name Text, and a sprite_script.
    /// Unity serializes public UnityEngine.Object references, so each one reads as null until it is
    /// assigned in the Inspector or by code.
    /// </summary>
    public GameObject invasion_win_monster_thum;
    public Image invasion_win_monster_thum_Image;
    public Text invasion_win_monster_name_text;
    public sprite_script monster_thum_sprite_script;

    /// <summary>
    /// This is a second Image and name Text pair under its own GameObject. It has the same shape as
    /// the win display above but uses separate references, so setting one pair leaves the other
    /// untouched.
    /// </summary>
    public GameObject pop_monster_obj;
    public Image pop_monster_thum_Image;
    public Text pop_monster_name_text;

    /// <summary>
    /// The GameObject and the Spine component on the next line are wired independently in the
    /// Inspector, and nothing in these declarations ties one to the other.
    /// </summary>
    public GameObject monster_invasion_spine;
    /// <summary>
    /// SkeletonAnimation is the Spine runtime component that renders an animated skeleton in world
    /// space through a MeshRenderer, not on a UI Canvas.
    /// </summary>
    public Spine.Unity.SkeletonAnimation monster_invasion_SkeletonAnimation;
    public monster_script monster_set_monster_script;
    /// <summary>
    /// These five scroll GameObjects share one declaration line, but each is a separate serialized
    /// field that needs its own Inspector assignment.
    /// </summary>
    public GameObject scroll_1, scroll_2, scroll_3, scroll_4, scroll_5;
    public skill_script skill_set_skill_script;
    // 몬스터스킬
    public GameObject invasion_bg;
    /// <summary>
    /// invasion_battle_castle is a world-space SpriteRenderer, while the castle slots further down
    /// are UI Images on a Canvas. Both expose a sprite property, but their sorting and layout
    /// follow different systems.
    /// </summary>
    public SpriteRenderer invasion_battle_castle;
    public sprite_script invasion_battle_castle_sprite_script;

    public GameObject invasion_first_set, invasion_battle_set;
    /// <summary>
    /// Because this field is static, one value is shared by every invasion_script instance and
    /// outlives the destruction of any one of them. Unity does not serialize statics, so the
    /// initializer's false is set once, and loading a scene again does not restore it unless code
    /// assigns it.
    /// </summary>
    public static bool invasion_start_bool = false;
    /// <summary>
    /// These are Text labels, so any long amount shown in them must be converted to a string first.
    /// Unity serializes by field name, so renaming either field drops its Inspector assignment
    /// unless FormerlySerializedAs is added.
    /// </summary>
    public Text invastion_gold, invastion_mana;

    // 침공미션 관련
    public sprite_script zone_Image_sprite_script;
    /// <summary>
    /// These five zone button Images are numbered 1 to 5, the same count as the scroll GameObjects
    /// and the castle slot blocks below.
    /// </summary>
    public Image zone_btn_1_Image, zone_btn_2_Image, zone_btn_3_Image, zone_btn_4_Image, zone_btn_5_Image;
    public GameObject zone_btn_arrow_GameObject;

    public GameObject invasion_pop_mana_icon_obj;

    // 성 관련
    public sprite_script invasion_castle_sprite_script;

    /// <summary>
    /// The first castle block has 38 numbered slots, each an Image followed by a Text. Slots 15,
    /// 20, 25, 31 and 37 carry a mana_text label, and every other slot in this block carries a
    /// gold_text label.
    /// </summary>
    public Image invasion_castle_1_1_Image;
    public Text invasion_castle_1_1_gold_text;
    public Image invasion_castle_1_2_Image;
    public Text invasion_castle_1_2_gold_text;
    public Image invasion_castle_1_3_Image;
    public Text invasion_castle_1_3_gold_text;
    public Image invasion_castle_1_4_Image;
    public Text invasion_castle_1_4_gold_text;
    public Image invasion_castle_1_5_Image;
    public Text invasion_castle_1_5_gold_text;
    public Image invasion_castle_1_6_Image;
    public Text invasion_castle_1_6_gold_text;
    public Image invasion_castle_1_7_Image;
    public Text invasion_castle_1_7_gold_text;
    public Image invasion_castle_1_8_Image;
    public Text invasion_castle_1_8_gold_text;
    public Image invasion_castle_1_9_Image;
    public Text invasion_castle_1_9_gold_text;
    public Image invasion_castle_1_10_Image;
    public Text invasion_castle_1_10_gold_text;
    public Image invasion_castle_1_11_Image;
    public Text invasion_castle_1_11_gold_text;
    public Image invasion_castle_1_12_Image;
    public Text invasion_castle_1_12_gold_text;
    public Image invasion_castle_1_13_Image;
    public Text invasion_castle_1_13_gold_text;
    public Image invasion_castle_1_14_Image;
    public Text invasion_castle_1_14_gold_text;
    public Image invasion_castle_1_15_Image;
    /// <summary>
    /// This is the first mana slot of block 1. castle_1_15_mana in the private amounts below sits
    /// at the same position.
    /// </summary>
    public Text invasion_castle_1_15_mana_text;
    public Image invasion_castle_1_16_Image;
    public Text invasion_castle_1_16_gold_text;
    public Image invasion_castle_1_17_Image;
    public Text invasion_castle_1_17_gold_text;
    public Image invasion_castle_1_18_Image;
    public Text invasion_castle_1_18_gold_text;
    public Image invasion_castle_1_19_Image;
    public Text invasion_castle_1_19_gold_text;
    public Image invasion_castle_1_20_Image;
    public Text invasion_castle_1_20_mana_text;
    public Image invasion_castle_1_21_Image;
    public Text invasion_castle_1_21_gold_text;
    public Image invasion_castle_1_22_Image;
    public Text invasion_castle_1_22_gold_text;
    public Image invasion_castle_1_23_Image;
    public Text invasion_castle_1_23_gold_text;
    public Image invasion_castle_1_24_Image;
    public Text invasion_castle_1_24_gold_text;
    public Image invasion_castle_1_25_Image;
    public Text invasion_castle_1_25_mana_text;
    public Image invasion_castle_1_26_Image;
    public Text invasion_castle_1_26_gold_text;
    public Image invasion_castle_1_27_Image;
    public Text invasion_castle_1_27_gold_text;
    public Image invasion_castle_1_28_Image;
    public Text invasion_castle_1_28_gold_text;
    public Image invasion_castle_1_29_Image;
    public Text invasion_castle_1_29_gold_text;
    public Image invasion_castle_1_30_Image;
    public Text invasion_castle_1_30_gold_text;
    public Image invasion_castle_1_31_Image;
    public Text invasion_castle_1_31_mana_text;
    public Image invasion_castle_1_32_Image;
    public Text invasion_castle_1_32_gold_text;
    public Image invasion_castle_1_33_Image;
    public Text invasion_castle_1_33_gold_text;
    public Image invasion_castle_1_34_Image;
    public Text invasion_castle_1_34_gold_text;
    public Image invasion_castle_1_35_Image;
    public Text invasion_castle_1_35_gold_text;
    public Image invasion_castle_1_36_Image;
    public Text invasion_castle_1_36_gold_text;
    public Image invasion_castle_1_37_Image;
    public Text invasion_castle_1_37_mana_text;
    public Image invasion_castle_1_38_Image;
    public Text invasion_castle_1_38_gold_text;

    // 침공맵이랑 성사이즈 다름
    public Image invasion_castle_2_1_Image;
    /// <summary>
    /// Blocks 2 to 5 share a layout that differs from block 1: their mana slots are 7, 16, 24, 31
    /// and 37. Slots 15, 20 and 25, which are mana in block 1, are gold here.
    /// </summary>
    public Text invasion_castle_2_1_gold_text;
    public Image invasion_castle_2_2_Image;
    public Text invasion_castle_2_2_gold_text;
    public Image invasion_castle_2_3_Image;
    public Text invasion_castle_2_3_gold_text;
    public Image invasion_castle_2_4_Image;
    public Text invasion_castle_2_4_gold_text;
    public Image invasion_castle_2_5_Image;
    public Text invasion_castle_2_5_gold_text;
    public Image invasion_castle_2_6_Image;
    public Text invasion_castle_2_6_gold_text;
    public Image invasion_castle_2_7_Image;
    /// <summary>
    /// Slot 7 is the first mana slot in blocks 2 to 5, whereas block 1 has a gold_text label at
    /// position 7.
    /// </summary>
    public Text invasion_castle_2_7_mana_text;
    public Image invasion_castle_2_8_Image;
    public Text invasion_castle_2_8_gold_text;
    public Image invasion_castle_2_9_Image;
    public Text invasion_castle_2_9_gold_text;
    public Image invasion_castle_2_10_Image;
    public Text invasion_castle_2_10_gold_text;
    public Image invasion_castle_2_11_Image;
    public Text invasion_castle_2_11_gold_text;
    public Image invasion_castle_2_12_Image;
    public Text invasion_castle_2_12_gold_text;
    public Image invasion_castle_2_13_Image;
    public Text invasion_castle_2_13_gold_text;
    public Image invasion_castle_2_14_Image;
    public Text invasion_castle_2_14_gold_text;
    public Image invasion_castle_2_15_Image;
    public Text invasion_castle_2_15_gold_text;
    public Image invasion_castle_2_16_Image;
    public Text invasion_castle_2_16_mana_text;
    public Image invasion_castle_2_17_Image;
    public Text invasion_castle_2_17_gold_text;
    public Image invasion_castle_2_18_Image;
    public Text invasion_castle_2_18_gold_text;
    public Image invasion_castle_2_19_Image;
    public Text invasion_castle_2_19_gold_text;
    public Image invasion_castle_2_20_Image;
    public Text invasion_castle_2_20_gold_text;
    public Image invasion_castle_2_21_Image;
    public Text invasion_castle_2_21_gold_text;
    public Image invasion_castle_2_22_Image;
    public Text invasion_castle_2_22_gold_text;
    public Image invasion_castle_2_23_Image;
    public Text invasion_castle_2_23_gold_text;
    public Image invasion_castle_2_24_Image;
    public Text invasion_castle_2_24_mana_text;
    public Image invasion_castle_2_25_Image;
    public Text invasion_castle_2_25_gold_text;
    public Image invasion_castle_2_26_Image;
    public Text invasion_castle_2_26_gold_text;
    public Image invasion_castle_2_27_Image;
    public Text invasion_castle_2_27_gold_text;
    public Image invasion_castle_2_28_Image;
    public Text invasion_castle_2_28_gold_text;
    public Image invasion_castle_2_29_Image;
    public Text invasion_castle_2_29_gold_text;
    public Image invasion_castle_2_30_Image;
    public Text invasion_castle_2_30_gold_text;
    public Image invasion_castle_2_31_Image;
    public Text invasion_castle_2_31_mana_text;
    public Image invasion_castle_2_32_Image;
    public Text invasion_castle_2_32_gold_text;
    public Image invasion_castle_2_33_Image;
    public Text invasion_castle_2_33_gold_text;
    public Image invasion_castle_2_34_Image;
    public Text invasion_castle_2_34_gold_text;
    public Image invasion_castle_2_35_Image;
    public Text invasion_castle_2_35_gold_text;
    public Image invasion_castle_2_36_Image;
    public Text invasion_castle_2_36_gold_text;
    public Image invasion_castle_2_37_Image;
    public Text invasion_castle_2_37_mana_text;
    public Image invasion_castle_2_38_Image;
    public Text invasion_castle_2_38_gold_text;

    /// <summary>
    /// Block 3 repeats block 2 slot for slot, with mana at 7, 16, 24, 31 and 37 and gold everywhere
    /// else.
    /// </summary>
    public Image invasion_castle_3_1_Image;
    public Text invasion_castle_3_1_gold_text;
    public Image invasion_castle_3_2_Image;
    public Text invasion_castle_3_2_gold_text;
    public Image invasion_castle_3_3_Image;
    public Text invasion_castle_3_3_gold_text;
    public Image invasion_castle_3_4_Image;
    public Text invasion_castle_3_4_gold_text;
    public Image invasion_castle_3_5_Image;
    public Text invasion_castle_3_5_gold_text;
    public Image invasion_castle_3_6_Image;
    public Text invasion_castle_3_6_gold_text;
    public Image invasion_castle_3_7_Image;
    public Text invasion_castle_3_7_mana_text;
    public Image invasion_castle_3_8_Image;
    public Text invasion_castle_3_8_gold_text;
    public Image invasion_castle_3_9_Image;
    public Text invasion_castle_3_9_gold_text;
    public Image invasion_castle_3_10_Image;
    public Text invasion_castle_3_10_gold_text;
    public Image invasion_castle_3_11_Image;
    public Text invasion_castle_3_11_gold_text;
    public Image invasion_castle_3_12_Image;
    public Text invasion_castle_3_12_gold_text;
    public Image invasion_castle_3_13_Image;
    public Text invasion_castle_3_13_gold_text;
    public Image invasion_castle_3_14_Image;
    public Text invasion_castle_3_14_gold_text;
    public Image invasion_castle_3_15_Image;
    public Text invasion_castle_3_15_gold_text;
    public Image invasion_castle_3_16_Image;
    public Text invasion_castle_3_16_mana_text;
    public Image invasion_castle_3_17_Image;
    public Text invasion_castle_3_17_gold_text;
    public Image invasion_castle_3_18_Image;
    public Text invasion_castle_3_18_gold_text;
    public Image invasion_castle_3_19_Image;
    public Text invasion_castle_3_19_gold_text;
    public Image invasion_castle_3_20_Image;
    public Text invasion_castle_3_20_gold_text;
    public Image invasion_castle_3_21_Image;
    public Text invasion_castle_3_21_gold_text;
    public Image invasion_castle_3_22_Image;
    public Text invasion_castle_3_22_gold_text;
    public Image invasion_castle_3_23_Image;
    public Text invasion_castle_3_23_gold_text;
    public Image invasion_castle_3_24_Image;
    public Text invasion_castle_3_24_mana_text;
    public Image invasion_castle_3_25_Image;
    public Text invasion_castle_3_25_gold_text;
    public Image invasion_castle_3_26_Image;
    public Text invasion_castle_3_26_gold_text;
    public Image invasion_castle_3_27_Image;
    public Text invasion_castle_3_27_gold_text;
    public Image invasion_castle_3_28_Image;
    public Text invasion_castle_3_28_gold_text;
    public Image invasion_castle_3_29_Image;
    public Text invasion_castle_3_29_gold_text;
    public Image invasion_castle_3_30_Image;
    public Text invasion_castle_3_30_gold_text;
    public Image invasion_castle_3_31_Image;
    public Text invasion_castle_3_31_mana_text;
    public Image invasion_castle_3_32_Image;
    public Text invasion_castle_3_32_gold_text;
    public Image invasion_castle_3_33_Image;
    public Text invasion_castle_3_33_gold_text;
    public Image invasion_castle_3_34_Image;
    public Text invasion_castle_3_34_gold_text;
    public Image invasion_castle_3_35_Image;
    public Text invasion_castle_3_35_gold_text;
    public Image invasion_castle_3_36_Image;
    public Text invasion_castle_3_36_gold_text;
    public Image invasion_castle_3_37_Image;
    public Text invasion_castle_3_37_mana_text;
    public Image invasion_castle_3_38_Image;
    public Text invasion_castle_3_38_gold_text;

    /// <summary>
    /// Block 4 uses the same 38-slot layout as blocks 2 and 3.
    /// </summary>
    public Image invasion_castle_4_1_Image;
    public Text invasion_castle_4_1_gold_text;
    public Image invasion_castle_4_2_Image;
    public Text invasion_castle_4_2_gold_text;
    public Image invasion_castle_4_3_Image;
    public Text invasion_castle_4_3_gold_text;
    public Image invasion_castle_4_4_Image;
    public Text invasion_castle_4_4_gold_text;
    public Image invasion_castle_4_5_Image;
    public Text invasion_castle_4_5_gold_text;
    public Image invasion_castle_4_6_Image;
    public Text invasion_castle_4_6_gold_text;
    public Image invasion_castle_4_7_Image;
    public Text invasion_castle_4_7_mana_text;
    public Image invasion_castle_4_8_Image;
    public Text invasion_castle_4_8_gold_text;
    public Image invasion_castle_4_9_Image;
    public Text invasion_castle_4_9_gold_text;
    public Image invasion_castle_4_10_Image;
    public Text invasion_castle_4_10_gold_text;
    public Image invasion_castle_4_11_Image;
    public Text invasion_castle_4_11_gold_text;
    public Image invasion_castle_4_12_Image;
    public Text invasion_castle_4_12_gold_text;
    public Image invasion_castle_4_13_Image;
    public Text invasion_castle_4_13_gold_text;
    public Image invasion_castle_4_14_Image;
    public Text invasion_castle_4_14_gold_text;
    public Image invasion_castle_4_15_Image;
    public Text invasion_castle_4_15_gold_text;
    public Image invasion_castle_4_16_Image;
    public Text invasion_castle_4_16_mana_text;
    public Image invasion_castle_4_17_Image;
    public Text invasion_castle_4_17_gold_text;
    public Image invasion_castle_4_18_Image;
    public Text invasion_castle_4_18_gold_text;
    public Image invasion_castle_4_19_Image;
    public Text invasion_castle_4_19_gold_text;
    public Image invasion_castle_4_20_Image;
    public Text invasion_castle_4_20_gold_text;
    public Image invasion_castle_4_21_Image;
    public Text invasion_castle_4_21_gold_text;
    public Image invasion_castle_4_22_Image;
    public Text invasion_castle_4_22_gold_text;
    public Image invasion_castle_4_23_Image;
    public Text invasion_castle_4_23_gold_text;
    public Image invasion_castle_4_24_Image;
    public Text invasion_castle_4_24_mana_text;
    public Image invasion_castle_4_25_Image;
    public Text invasion_castle_4_25_gold_text;
    public Image invasion_castle_4_26_Image;
    public Text invasion_castle_4_26_gold_text;
    public Image invasion_castle_4_27_Image;
    public Text invasion_castle_4_27_gold_text;
    public Image invasion_castle_4_28_Image;
    public Text invasion_castle_4_28_gold_text;
    public Image invasion_castle_4_29_Image;
    public Text invasion_castle_4_29_gold_text;
    public Image invasion_castle_4_30_Image;
    public Text invasion_castle_4_30_gold_text;
    public Image invasion_castle_4_31_Image;
    public Text invasion_castle_4_31_mana_text;
    public Image invasion_castle_4_32_Image;
    public Text invasion_castle_4_32_gold_text;
    public Image invasion_castle_4_33_Image;
    public Text invasion_castle_4_33_gold_text;
    public Image invasion_castle_4_34_Image;
    public Text invasion_castle_4_34_gold_text;
    public Image invasion_castle_4_35_Image;
    public Text invasion_castle_4_35_gold_text;
    public Image invasion_castle_4_36_Image;
    public Text invasion_castle_4_36_gold_text;
    public Image invasion_castle_4_37_Image;
    public Text invasion_castle_4_37_mana_text;
    public Image invasion_castle_4_38_Image;
    public Text invasion_castle_4_38_gold_text;

    /// <summary>
    /// Block 5 is the last of the five and, like the others, stops at slot 38.
    /// </summary>
    public Image invasion_castle_5_1_Image;
    public Text invasion_castle_5_1_gold_text;
    public Image invasion_castle_5_2_Image;
    public Text invasion_castle_5_2_gold_text;
    public Image invasion_castle_5_3_Image;
    public Text invasion_castle_5_3_gold_text;
    public Image invasion_castle_5_4_Image;
    public Text invasion_castle_5_4_gold_text;
    public Image invasion_castle_5_5_Image;
    public Text invasion_castle_5_5_gold_text;
    public Image invasion_castle_5_6_Image;
    public Text invasion_castle_5_6_gold_text;
    public Image invasion_castle_5_7_Image;
    public Text invasion_castle_5_7_mana_text;
    public Image invasion_castle_5_8_Image;
    public Text invasion_castle_5_8_gold_text;
    public Image invasion_castle_5_9_Image;
    public Text invasion_castle_5_9_gold_text;
    public Image invasion_castle_5_10_Image;
    public Text invasion_castle_5_10_gold_text;
    public Image invasion_castle_5_11_Image;
    public Text invasion_castle_5_11_gold_text;
    public Image invasion_castle_5_12_Image;
    public Text invasion_castle_5_12_gold_text;
    public Image invasion_castle_5_13_Image;
    public Text invasion_castle_5_13_gold_text;
    public Image invasion_castle_5_14_Image;
    public Text invasion_castle_5_14_gold_text;
    public Image invasion_castle_5_15_Image;
    public Text invasion_castle_5_15_gold_text;
    public Image invasion_castle_5_16_Image;
    public Text invasion_castle_5_16_mana_text;
    public Image invasion_castle_5_17_Image;
    public Text invasion_castle_5_17_gold_text;
    public Image invasion_castle_5_18_Image;
    public Text invasion_castle_5_18_gold_text;
    public Image invasion_castle_5_19_Image;
    public Text invasion_castle_5_19_gold_text;
    public Image invasion_castle_5_20_Image;
    public Text invasion_castle_5_20_gold_text;
    public Image invasion_castle_5_21_Image;
    public Text invasion_castle_5_21_gold_text;
    public Image invasion_castle_5_22_Image;
    public Text invasion_castle_5_22_gold_text;
    public Image invasion_castle_5_23_Image;
    public Text invasion_castle_5_23_gold_text;
    public Image invasion_castle_5_24_Image;
    public Text invasion_castle_5_24_mana_text;
    public Image invasion_castle_5_25_Image;
    public Text invasion_castle_5_25_gold_text;
    public Image invasion_castle_5_26_Image;
    public Text invasion_castle_5_26_gold_text;
    public Image invasion_castle_5_27_Image;
    public Text invasion_castle_5_27_gold_text;
    public Image invasion_castle_5_28_Image;
    public Text invasion_castle_5_28_gold_text;
    public Image invasion_castle_5_29_Image;
    public Text invasion_castle_5_29_gold_text;
    public Image invasion_castle_5_30_Image;
    public Text invasion_castle_5_30_gold_text;
    public Image invasion_castle_5_31_Image;
    public Text invasion_castle_5_31_mana_text;
    public Image invasion_castle_5_32_Image;
    public Text invasion_castle_5_32_gold_text;
    public Image invasion_castle_5_33_Image;
    public Text invasion_castle_5_33_gold_text;
    public Image invasion_castle_5_34_Image;
    public Text invasion_castle_5_34_gold_text;
    public Image invasion_castle_5_35_Image;
    public Text invasion_castle_5_35_gold_text;
    public Image invasion_castle_5_36_Image;
    public Text invasion_castle_5_36_gold_text;
    public Image invasion_castle_5_37_Image;
    public Text invasion_castle_5_37_mana_text;
    public Image invasion_castle_5_38_Image;
    public Text invasion_castle_5_38_gold_text;

    /// <summary>
    /// These static totals are shared by every instance and kept across scene loads. Statics
    /// without an initializer take their type default, so both start at 0. A long holds up to
    /// 9,223,372,036,854,775,807; adding past that wraps to a negative number in the default
    /// unchecked context instead of throwing.
    /// </summary>
    public static long invation_total_gold, invation_total_mana;
    /// <summary>
    /// These private amounts for block 1 are not serialized, so all start at 0. Only 26 of the 38
    /// slots have one. Gold fields sit at 1, 3, 5, 6, 8, 9, 11, 12, 13, 16, 17, 19, 21, 23, 24, 27,
    /// 28, 29, 32, 33 and 35. Mana fields sit at 15, 20, 25, 31 and 37, the same positions as block
    /// 1's mana_text labels.
    /// </summary>
    long castle_1_1_gold, castle_1_3_gold, castle_1_5_gold, castle_1_6_gold, castle_1_8_gold, castle_1_9_gold, castle_1_11_gold, castle_1_12_gold, castle_1_13_gold, castle_1_15_mana, castle_1_16_gold, castle_1_17_gold, castle_1_19_gold, castle_1_20_mana, castle_1_21_gold, castle_1_23_gold, castle_1_24_gold, castle_1_25_mana, castle_1_27_gold, castle_1_28_gold, castle_1_29_gold, castle_1_31_mana, castle_1_32_gold, castle_1_33_gold, castle_1_35_gold, castle_1_37_mana;
    /// <summary>
    /// Blocks 2 to 5 each have 30 private amounts, with no field for slots 5, 10, 15, 20, 25, 30,
    /// 34 and 38. Their mana fields sit at 7, 16, 24, 31 and 37, matching those blocks' mana_text
    /// labels.
    /// </summary>
    long castle_2_1_gold, castle_2_2_gold, castle_2_3_gold, castle_2_4_gold, castle_2_6_gold, castle_2_7_mana, castle_2_8_gold, castle_2_9_gold, castle_2_11_gold, castle_2_12_gold, castle_2_13_gold, castle_2_14_gold, castle_2_16_mana, castle_2_17_gold, castle_2_18_gold, castle_2_19_gold, castle_2_21_gold, castle_2_22_gold, castle_2_23_gold, castle_2_24_mana, castle_2_26_gold, castle_2_27_gold, castle_2_28_gold, castle_2_29_gold, castle_2_31_mana, castle_2_32_gold, castle_2_33_gold, castle_2_35_gold, castle_2_36_gold, castle_2_37_mana;
    /// <summary>
    /// Block 3's amounts use exactly block 2's slot list, so the same eight slots have no backing
    /// field, and blocks 4 and 5 on the next lines follow suit.
    /// </summary>
    long castle_3_1_gold, castle_3_2_gold, castle_3_3_gold, castle_3_4_gold, castle_3_6_gold, castle_3_7_mana, castle_3_8_gold, castle_3_9_gold, castle_3_11_gold, castle_3_12_gold, castle_3_13_gold, castle_3_14_gold, castle_3_16_mana, castle_3_17_gold, castle_3_18_gold, castle_3_19_gold, castle_3_21_gold, castle_3_22_gold, castle_3_23_gold, castle_3_24_mana, castle_3_26_gold, castle_3_27_gold, castle_3_28_gold, castle_3_29_gold, castle_3_31_mana, castle_3_32_gold, castle_3_33_gold, castle_3_35_gold, castle_3_36_gold, castle_3_37_mana;
    long castle_4_1_gold, castle_4_2_gold, castle_4_3_gold, castle_4_4_gold, castle_4_6_gold, castle_4_7_mana, castle_4_8_gold, castle_4_9_gold, castle_4_11_gold, castle_4_12_gold, castle_4_13_gold, castle_4_14_gold, castle_4_16_mana, castle_4_17_gold, castle_4_18_gold, castle_4_19_gold, castle_4_21_gold, castle_4_22_gold, castle_4_23_gold, castle_4_24_mana, castle_4_26_gold, castle_4_27_gold, castle_4_28_gold, castle_4_29_gold, castle_4_31_mana, castle_4_32_gold, castle_4_33_gold, castle_4_35_gold, castle_4_36_gold, castle_4_37_mana;
    long castle_5_1_gold, castle_5_2_gold, castle_5_3_gold, castle_5_4_gold, castle_5_6_gold, castle_5_7_mana, castle_5_8_gold, castle_5_9_gold, castle_5_11_gold, castle_5_12_gold, castle_5_13_gold, castle_5_14_gold, castle_5_16_mana, castle_5_17_gold, castle_5_18_gold, castle_5_19_gold, castle_5_21_gold, castle_5_22_gold, castle_5_23_gold, castle_5_24_mana, castle_5_26_gold, castle_5_27_gold, castle_5_28_gold, castle_5_29_gold, castle_5_31_mana, castle_5_32_gold, castle_5_33_gold, castle_5_35_gold, castle_5_36_gold, castle_5_37_mana;

    public GameObject invasion_pop;
    public Text invasion_pop_gold_text;

    /// <summary>
    /// There are eight monster GameObjects here, and the eight remem_monster_N_pos Vector3 fields
    /// further down use the same numbering, 1 to 8.
    /// </summary>
    public GameObject monster_1_obj;
    public GameObject monster_2_obj;
    public GameObject monster_3_obj;
    public GameObject monster_4_obj;
    public GameObject monster_5_obj;
    public GameObject monster_6_obj;
    public GameObject monster_7_obj;
    public GameObject monster_8_obj;

    /// <summary>
    /// The HP and time bars are plain GameObject references, not Image or Slider components. Their
    /// Text labels are declared separately alongside them.
    /// </summary>
    public GameObject invasion_hp_bar, invasion_time_bar;
    public Text invasion_time_text, invasion_hp_text;

    public GameObject canvas_celebration;
    public GameObject invasion_win_pop;
    public GameObject canvas_invasion_lose;

    public sprite_script invasion_top_title_sprite_script;
    public Image invasion_top_title_Image;

    public invasion_arrow_script invasion_manager_invasion_arrow_script;
    /// <summary>
    /// Towers come in matching sets of four: tower_a_obj to tower_d_obj lettered here, tower_1 to
    /// tower_4 numbered below, and four best Texts lettered a to d.
    /// </summary>
    public GameObject tower_a_obj, tower_b_obj, tower_c_obj, tower_d_obj;

    public GameObject tower_pop_obj;
    public GameObject tower_battle_set;
    public GameObject tower_1, tower_2, tower_3, tower_4;
    /// <summary>
    /// Unity does not serialize private fields that lack SerializeField. This int and the other
    /// private fields therefore start at 0, false or null whenever the component is created.
    /// </summary>
    int tower_clear_int;
    public GameObject tower_flag_set;
    public Text tower_flag_text;
    /// <summary>
    /// The explicit false repeats the bool default and changes nothing at runtime.
    /// </summary>
    bool chk_tower_battle = false;
    public Text tower_a_best_text, tower_b_best_text, tower_c_best_text, tower_d_best_text;

    bool first_map_view_bool = false;

    /// <summary>
    /// Color is a struct, so left unassigned it is (0, 0, 0, 0), fully transparent black, until
    /// code gives it a value.
    /// </summary>
    Color color_yellow;

    /// <summary>
    /// The largest int is 2,147,483,647, and adding 1 to it wraps to -2,147,483,648 in the default
    /// unchecked context. That range is far smaller than the long range used by the castle amounts.
    /// </summary>
    int gold_int_count, gold_plus_rate, invasion_castle_hp_plus;

    int chk_invasion_map_num;

    /// <summary>
    /// The explicit 0 matches the long default. A long can hold values an int field such as
    /// gold_int_count cannot, for example 3,000,000,000.
    /// </summary>
    long select_pop_gold = 0;

    /// <summary>
    /// This starts at 1 rather than the int default 0, the same first number used by the castle
    /// slot names and by monster_1_obj.
    /// </summary>
    int castle_select_num = 1;
    /// <summary>
    /// A decimal keeps 28 to 29 significant digits, so whole counts stay exact well past the long
    /// limit of about 9.22 × 10^18, up to a decimal maximum of about 7.9 × 10^28.
    /// </summary>
    decimal castle_stage_num = 0, castle_stage_num_2 = 0; // 뽑기시 있던 성수 

    /// <summary>
    /// A string with no initializer is null, not empty, until assigned, so calling a string method
    /// on it before then throws NullReferenceException.
    /// </summary>
    string castle_select_string;

    /// <summary>
    /// Like castle_select_num, this starts at 1 instead of the int default.
    /// </summary>
    int monster_new_get_number = 1;
    public GameObject invasion_skill_chk_obj;

    public GameObject invasion_end_pop_obj;
    /// <summary>
    /// This counter starts at 0 explicitly and wraps to a negative number only after 2,147,483,647
    /// increments.
    /// </summary>
    int invasion_end_count = 0;

    public GameObject invasion_zone_clear_pop;
    public Text invasion_zone_clear_pop_gem_text;

    public Text battle_point_text;
    public GameObject battle_point_ad_obj;
    public Text battle_point_no_text;

    GameObject select_tower_obj;
    /// <summary>
    /// tower_hp_basic is a decimal, while tower_down_pos and pos_y_speed are floats. Mixing them
    /// needs an explicit cast, because C# has no implicit conversion between decimal and float in
    /// either direction.
    /// </summary>
    decimal tower_hp_basic;
    /// <summary>
    /// selcet_tower_int starts at 0 and select_tower_obj starts as a null reference. Both are
    /// private and unserialized.
    /// </summary>
    int selcet_tower_int;
    bool tower_down_ing_bool;
    float tower_down_pos;

    int invastion_time;
    /// <summary>
    /// A float keeps about 7 significant digits, so the decimal 123,456,789 converted to float
    /// becomes 123,456,792. The decimal HP fields on the next line stay exact only while they
    /// remain decimal.
    /// </summary>
    float castle_hp_per;
    /// <summary>
    /// Both start at 0. Dividing a decimal by castle_invasion_hp_max while it is still 0 throws
    /// DivideByZeroException, whereas float division by zero yields infinity or NaN.
    /// </summary>
    decimal castle_invasion_hp_now, castle_invasion_hp_max;

    public GameObject win_obj;

    float pos_y_speed;

    bool invasion_time_bool;
    public Image win_obj_Image;
    public sprite_script win_obj_sprite_script;
    /// <summary>
    /// This static has no initializer, so it is false when the class first loads. Like
    /// invasion_start_bool, it keeps its value across scene loads and is shared by every
    /// invasion_script instance, unlike the per-component invasion_time_bool above.
    /// </summary>
    public static bool invasion_end_chk;

    /// <summary>
    /// Gold is a decimal while mana is a long. An explicit cast from decimal to long throws
    /// OverflowException when the value lies outside the long range, rather than wrapping the way
    /// long arithmetic does.
    /// </summary>
    decimal tower_get_gold; long tower_get_mana;
    /// <summary>
    /// The gold and mana award objects here pair with the gold and mana award Texts on the next
    /// line.
    /// </summary>
    public GameObject invasion_win_tower_pop, end_tower_obj, end_flag_obj, tower_award_obj_gold, tower_award_obj_mana;
    public Text tower_win_flag_text, tower_award_gold_text, tower_award_mana_text;

    /// <summary>
    /// These eight Vector3 values are value types that start at (0, 0, 0). A zero here cannot be
    /// told apart from a position that really was the origin.
    /// </summary>
    Vector3 remem_monster_1_pos, remem_monster_2_pos, remem_monster_3_pos, remem_monster_4_pos;
    Vector3 remem_monster_5_pos, remem_monster_6_pos, remem_monster_7_pos, remem_monster_8_pos;

    public GameObject invasion_ani_icon, invasion_bonus_icon_set;
    /// <summary>
    /// The bonus amounts are longs set explicitly to 0, and their matching labels are the two Texts
    /// on the next line.
    /// </summary>
    long invasion_bonus_gold = 0, invasion_bonus_mana = 0;
    public Text invasion_bonus_gold_text, invasion_bonus_mana_text;
    public GameObject invasion_bottom_icon;
    /// <summary>
    /// This flag starts at false, and icon_scale beside it starts at 0f; a localScale of zero
    /// renders nothing.
    /// </summary>
    bool chk_invasion_bonus_icon_ani_bool;
    float icon_scale;
    public GameObject invasion_bonus_particle_canvas_obj;
    public GameObject invasoin_bonus_text_set;

    /// <summary>
    /// These three GameObjects close the class. Each is a separate serialized reference that is
    /// null until assigned.
    /// </summary>
    public GameObject player_lv_no_pop_obj, player_lv_no_gold_obj, player_lv_no_dia_obj;
}
