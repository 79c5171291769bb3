// The engine's part of the start, for the engine stand-in in stubs/: builds the scene by
// reflection, runs the player loop, turns typed taps into the calls that the game's buttons make,
// and prints what changed on screen. It holds no game logic.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Spine.Unity;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class game_host
{
    /// <summary>
    /// Game time that a tap takes: a player taps no faster than this.
    /// </summary>
    public const float tap_seconds = 1f;

    /// <summary>
    /// The objects that the scene saves hidden (pop-ups, notices, overlays and the screens not
    /// open at start); every other object starts shown. A trailing * stands for any ending.
    /// </summary>
    static readonly string[] hidden_at_start =
    {
        "canvas_skill_script.skill_set_info_obj", "canvas_skill_script.black_bg_arrow",
        "game_manager_script.canvas_invasion", "game_manager_script.canvas_skill", "game_manager_script.canvas_sleep",
        "game_manager_script.gold_not_enough_obj", "game_manager_script.revive_scroll_not_enough_obj",
        "game_manager_script.battle_point_no_obj",
        "game_manager_script.black_bg_all", "game_manager_script.invasion_get_gold_obj",
        "invasion_script.invasion_win_monster_thum", "invasion_script.pop_monster_obj", "invasion_script.monster_invasion_spine",
        "invasion_script.invasion_bg", "invasion_script.invasion_battle_set", "invasion_script.invasion_pop",
        "invasion_script.canvas_celebration", "invasion_script.invasion_win_pop", "invasion_script.canvas_invasion_lose",
        "invasion_script.tower_pop_obj", "invasion_script.tower_a_obj", "invasion_script.tower_b_obj",
        "invasion_script.tower_c_obj", "invasion_script.tower_d_obj", "invasion_script.invasion_skill_chk_obj",
        "invasion_script.invasion_end_pop_obj", "invasion_script.invasion_zone_clear_pop", "invasion_script.invasion_win_tower_pop",
        "invasion_script.invasion_bonus_icon_set", "invasion_script.invasion_bottom_icon",
        "invasion_script.invasion_bonus_particle_canvas_obj", "invasion_script.invasoin_bonus_text_set",
        "invasion_script.player_lv_no_*",
        "library_script.monster_auto_thum_obj",
        "monster_script.tutorial_set_*", "monster_script.canvas_monster_option_pop", "monster_script.player_monster_no_pop",
        "monster_script.player_lv_no_pop", "monster_script.library_new_icon", "monster_script.library_pop_new_icon_*",
        "monster_script.regist_btn_arrow", "monster_script.mana_plus_text_obj", "monster_script.gold_plus_text_obj",
        "monster_script.monster_option_re_btn", "monster_script.monster_mana_btn_obj",
    };

    public readonly string save_path;
    public readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
    readonly List<KeyValuePair<string, object>> screen_objects = new List<KeyValuePair<string, object>>();
    int places;
    // Each thing on screen: the state compared, and the line printed when it changes.
    Dictionary<string, (string state, string line)> last_screen = new Dictionary<string, (string, string)>();

    public game_host(string save_path)
    {
        this.save_path = save_path;
    }

    public static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: dotnet run --project host -- SAVEFILE < taps");
            return 2;
        }
        var host = new game_host(args[0]);
        write(host.start());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (line.Trim() == string.Empty || line.TrimStart().StartsWith("#")) continue;
            Console.WriteLine("> " + line.Trim());
            write(host.run_line(line));
        }
        host.save();
        return 0;
    }

    static void write(List<string> lines)
    {
        foreach (var line in lines) Console.WriteLine("  " + line);
    }

    public T script<T>() where T : MonoBehaviour => scripts.OfType<T>().First();

    /// <summary>
    /// Starts the game as a new process would: fresh static state, the save loaded, the scene
    /// built, then Awake and Start. Returns what the start put on screen.
    /// </summary>
    public List<string> start()
    {
        var game = typeof(game_manager_script).Assembly;
        foreach (var type in game.GetTypes())
            foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (!field.IsInitOnly && !field.IsLiteral)
                    field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
        player_loop.reset();
        ad_banner.shown = false;
        games_service.reports.Clear();
        PlayerPrefs.load_file(save_path);

        var scene_types = game.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(MonoBehaviour)) && t != typeof(sprite_script))
            .OrderBy(t => t == typeof(game_manager_script) ? 0 : 1).ThenBy(t => t.Name, StringComparer.Ordinal);
        foreach (var type in scene_types)
        {
            var scene_object = new GameObject(type.Name);
            scene_object.SetActive(false);
            scripts.Add((MonoBehaviour)add_component(scene_object, type));
        }
        foreach (var behaviour in scripts)
            foreach (var field in behaviour.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (field.DeclaringType.Assembly == game)
                    field.SetValue(behaviour, scene_value(behaviour.GetType().Name + "." + field.Name, field));
        last_screen = screen();
        foreach (var behaviour in scripts) behaviour.gameObject.SetActive(true);
        player_loop.start_all();
        return changes();
    }

    static Component add_component(GameObject scene_object, Type type) =>
        (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(scene_object, null);

    /// <summary>
    /// What a scene would have assigned to the field: one of the scene's scripts, or a new object.
    /// </summary>
    object scene_value(string name, FieldInfo field)
    {
        var type = field.FieldType;
        var scene_script = scripts.FirstOrDefault(s => s.GetType() == type);
        if (scene_script != null) return scene_script;
        if (type == typeof(sprite_script))
        {
            var table = (sprite_script)add_component(new GameObject(name), type);
            table.sprite_img = Enumerable.Range(0, 48).Select(i => new Sprite(field.Name + "[" + i + "]")).ToArray();
            return table;
        }
        if (type != typeof(GameObject) && !type.IsSubclassOf(typeof(Component))) return null;
        var scene_object = new GameObject(name);
        // A Transform field is a place the scene sets: each gets a blank placeholder place,
        // 100 apart in the order of the script's fields.
        if (type == typeof(Transform))
            scene_object.transform.localPosition = new Vector3(100f * ++places, 0f, 0f);
        if (hidden_at_start.Any(hidden => hidden.EndsWith("*") ? name.StartsWith(hidden.TrimEnd('*'), StringComparison.Ordinal) : name == hidden))
            scene_object.SetActive(false);
        object value = type == typeof(GameObject) ? scene_object
            : type == typeof(Transform) ? scene_object.transform
            : add_component(scene_object, type);
        screen_objects.Add(new KeyValuePair<string, object>(name, value));
        return value;
    }

    /// <summary>
    /// Runs one input line: "wait SECONDS", or "SCRIPT METHOD [ARGUMENT]" as a button would call
    /// it. Returns what changed on screen.
    /// </summary>
    public List<string> run_line(string line)
    {
        var parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 2 && parts[0] == "wait")
        {
            if (float.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds)) player_loop.advance(seconds);
            else Console.Error.WriteLine("not a number of seconds: " + line);
            return changes();
        }
        var target = scripts.FirstOrDefault(s => parts.Length > 1 && s.GetType().Name == parts[0]);
        var method = target?.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
            .FirstOrDefault(m => m.Name == parts[1] && m.GetParameters().Length == parts.Length - 2);
        if (method == null)
        {
            Console.Error.WriteLine(target == null ? "no script for: " + line : parts[0] + " has no method " + string.Join(" ", parts.Skip(1)));
            return changes();
        }
        try
        {
            var arguments = method.GetParameters()
                .Select(p => Convert.ChangeType(parts[2], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
            method.Invoke(target, arguments);
        }
        catch (Exception e) when (e is TargetInvocationException || e is FormatException || e is InvalidCastException)
        {
            Console.Error.WriteLine(e.InnerException ?? e);
        }
        player_loop.advance(tap_seconds);
        return changes();
    }

    public void save() => PlayerPrefs.save_file(save_path);

    /// <summary>
    /// What changed on screen since the last call, one sorted line each.
    /// </summary>
    public List<string> changes()
    {
        var now = screen();
        var changed = now.Where(pair => !last_screen.TryGetValue(pair.Key, out var before) || before.state != pair.Value.state)
            .Select(pair => pair.Value.line).OrderBy(l => l, StringComparer.Ordinal).ToList();
        last_screen = now;
        return changed;
    }

    Dictionary<string, (string state, string line)> screen()
    {
        var state = new Dictionary<string, (string state, string line)>();
        void add(string name, string what, string line, string compared = null) => state[name + " " + what] = (compared ?? line, name + " " + line);
        foreach (var pair in screen_objects)
        {
            string name = pair.Key;
            var scene_object = pair.Value as GameObject ?? ((Component)pair.Value).gameObject;
            add(name, "active", scene_object.activeSelf ? "shown" : "hidden");
            add(name, "position", "moved " + scene_object.transform.localPosition);
            if (pair.Value is Text text) add(name, "text", "\"" + text.text + "\"");
            if (pair.Value is Image image) add(name, "sprite", "sprite " + image.sprite?.name);
            if (pair.Value is SpriteRenderer renderer) add(name, "sprite", "sprite " + renderer.sprite?.name);
            if (pair.Value is SkeletonAnimation spine)
            {
                add(name, "skin", "skin " + spine.skeleton.skin_name);
                add(name, "alpha", "alpha " + spine.skeleton.A.ToString("0.##", CultureInfo.InvariantCulture));
                add(name, "animation", "animation " + spine.state.animation_name, spine.state.animation_name + " " + spine.state.set_count);
            }
        }
        return state;
    }
}
