using System.Collections;
using UnityEngine;

/// <summary>
/// The scene's effects: particles, the camera shake, the hit spark and the reward box.
/// </summary>
public class effect_manager : MonoBehaviour
{
    public static effect_manager effect_manager_singlton;

    public ParticleSystem particle_win_1_ParticleSystem;
    public ParticleSystem particle_win_2_ParticleSystem;
    public ParticleSystem particle_lose_ParticleSystem;
    public ParticleSystem particle_option_re_ParticleSystem;
    public ParticleSystem particle_aura_ParticleSystem;
    public ParticleSystem particle_castle_bomb_ParticleSystem;
    public ParticleSystem particle_castle_bomb_invasion_ParticleSystem;
    public ParticleSystem particle_hit_ParticleSystem;
    public GameObject camera_obj;
    public GameObject box_obj;

    void Awake()
    {
        effect_manager_singlton = this;
    }

    /// <summary>
    /// Shakes the camera num times, one frame each way, and puts it back where it was.
    /// </summary>
    public IEnumerator camera_shake_corou(int num)
    {
        Vector3 camera_pos = camera_obj.transform.localPosition;
        for (int i = 0; i < num; i++)
        {
            camera_obj.transform.localPosition = new Vector3(camera_pos.x + 0.1f, camera_pos.y + 0.1f, camera_pos.z);
            yield return null;
            camera_obj.transform.localPosition = new Vector3(camera_pos.x - 0.1f, camera_pos.y - 0.1f, camera_pos.z);
            yield return null;
        }
        camera_obj.transform.localPosition = camera_pos;
    }

    /// <summary>
    /// Plays the hit spark where monster_script placed the hit.
    /// </summary>
    public void hit_act_play()
    {
        particle_hit_ParticleSystem.transform.localPosition = new Vector3(monster_script.hit_effect_x_pos, monster_script.hit_effect_y_pos, 0f);
        particle_hit_ParticleSystem.Play();
    }

    public void box_obj_hide()
    {
        box_obj.SetActive(false);
    }
}
