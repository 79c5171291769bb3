using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The monster library. Tapping a monster reached so far makes it the auto-summon target, whose
/// thumbnail shows on the summon tab.
/// </summary>
public class library_script : MonoBehaviour
{
    public GameObject monster_auto_thum_obj;
    public Image monster_auto_thum_Image;
    public sprite_script monster_thum_sprite_script;

    public void monster_auto_select(int num)
    {
        if (num >= 1 && num <= game_manager_script.monster_high_num)
        {
            monster_script.monster_auto_select_num = num;
            monster_auto_thum_Image.sprite = monster_thum_sprite_script.sprite_img[num];
            monster_auto_thum_view();
        }
    }

    public void monster_auto_thum_hide()
    {
        monster_auto_thum_obj.SetActive(false);
    }

    public void monster_auto_thum_view()
    {
        monster_auto_thum_obj.SetActive(true);
    }
}
