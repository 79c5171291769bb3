using UnityEngine;

/// <summary>
/// A table of sprites that the scene fills in the Inspector. The scripts index it, so each table
/// must hold as many sprites as its highest index.
/// </summary>
public class sprite_script : MonoBehaviour
{
    public Sprite[] sprite_img;
}
