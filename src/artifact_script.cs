/// <summary>
/// Artifact bonuses in percent. No artifact is owned in these scripts, so every bonus stays 0.
/// </summary>
public static class artifact_script
{
    public static int artifact_summon_bonus;
    public static int artifact_soul_bonus;
    public static int artifact_atk_bonus;
    public static int artifact_criatk_bonus;
    public static int artifact_crirate_bonus;
    public static int artifact_speed_bonus;
}
