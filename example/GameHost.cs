/*
 * Runs the game without a player window and drives it from text commands. The constructor resets
 * the frame loop and contexts, builds the scene and runs two seconds of frames. Execute splits a
 * line on ';' and hands each piece to Run, which dispatches to Tap, Swipe, Scroll, CallOption or
 * Show and marks whether settling frames must follow. Tap and Swipe both ask Cover and Reachable
 * whether the target lies under the topmost screen. Show prints the active object tree followed by
 * Board's text picture of the grid entities.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Plays the Unity player's part: builds the scene, runs frames at 30 per second and carries out
/// typed commands. What the stand-ins log goes straight to Console.Out as it happens.
/// </summary>
public sealed class GameHost : IDisposable
{
    /// <summary>
    /// One frame of game time; RunSeconds(SettleSeconds) therefore runs round(2 / (1/30)) = 60
    /// frames.
    /// </summary>
    public const float FrameSeconds = 1f / 30f;
    public const float SettleSeconds = 2f;

    public const string Usage =
        "commands (several on a line joined by ; settle once): tap NAME | swipe X Y left|right|up|down | scroll up|down | sr METHOD | pause | resume | wait SECONDS | show | quit";

    /// <summary>
    /// Set only by the quit command; Execute stops at it, and Program's read loop checks it before
    /// each new line.
    /// </summary>
    public bool HasQuit { get; private set; }

    /// <summary>
    /// A fresh world: the stand-ins are reset, PlayerPrefs kept in playerPrefsPath (memory only with
    /// null), assets read from the Resources folder beside the program.
    /// The scene is built and run until the start is done and the level picker is up.
    /// </summary>
    public GameHost(string playerPrefsPath)
    {
        // The loop and contexts are reset before anything is built, so no objects or entities
        // carry over from an earlier host.
        PlayerLoop.Reset();
        Contexts.sharedInstance = new Contexts();
        // Prefs path and Resources folder are set before Build, so whatever the build starts can
        // already read them.
        PlayerPrefs.SetFilePath(playerPrefsPath);
        Resources.Folder = Path.Combine(System.AppContext.BaseDirectory, "Resources");

        SceneBuilder.Build();
        RunSeconds(SettleSeconds);
    }

    public Contexts Contexts => Contexts.sharedInstance;

    public void RunFrame() => PlayerLoop.RunFrame(FrameSeconds);

    public void RunSeconds(float seconds)
    {
        // Rounded to whole frames with at least one: wait 0.5 gives 15 frames, and wait 0 or 0.01
        // (0.3 rounds to 0) still gives 1.
        int frames = Math.Max(1, (int)Math.Round(seconds / FrameSeconds));
        for (int i = 0; i < frames; i++)
            RunFrame();
    }

    /// <summary>
    /// Carries out one command line, writes its result (if any) and returns it. Commands that act
    /// are followed by two seconds of frames so animations settle.
    /// </summary>
    public string Execute(string commandLine)
    {
        // Commands joined by ';' run one after another, with the settling frames after the last only.
        var results = new List<string>();
        // ORed across all commands of the line by Run, so one acting command is enough to settle
        // once at the end.
        bool settle = false;
        // A null line counts as empty, and empty pieces such as those around ";;" return "" and
        // leave settle unchanged.
        foreach (var command in (commandLine ?? "").Split(';'))
        {
            var result = Run(command, ref settle);
            if (result.Length > 0)
            {
                Console.WriteLine(result);
                results.Add(result);
            }

            // quit drops the remaining commands, but settling still runs if an earlier command on
            // the line asked for it.
            if (HasQuit)
                break;
        }

        if (settle)
            RunSeconds(SettleSeconds);
        // Only non-empty results are joined, one per line; a line of pure actions returns "".
        return string.Join(Environment.NewLine, results);
    }

    string Run(string command, ref bool settleAfter)
    {
        // A null separator array splits on any whitespace, and RemoveEmptyEntries drops runs of
        // spaces.
        var words = command.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
            return "";

        string result;
        // Acting commands (tap, swipe, scroll, sr, pause, resume) keep the default true; wait,
        // show, quit and errors clear it.
        bool settle = true;
        switch (words[0].ToLowerInvariant())
        {
            case "tap" when words.Length >= 2:
                // Names with spaces are rejoined with single spaces, so "tap Play  Again" looks
                // for "Play Again".
                result = Tap(string.Join(" ", words.Skip(1)));
                break;
            // Both coordinates must parse as ints; the direction word is checked inside Swipe,
            // which returns Usage for a bad one.
            case "swipe" when words.Length == 4 && int.TryParse(words[1], out var x) && int.TryParse(words[2], out var y):
                result = Swipe(x, y, words[3]);
                break;
            case "scroll" when words.Length == 2 && (words[1] == "up" || words[1] == "down"):
                result = Scroll(words[1] == "up" ? 1 : -1);
                break;
            case "sr" when words.Length == 2:
                result = CallOption(words[1]);
                break;
            case "pause" when words.Length == 1:
                PlayerLoop.SetApplicationPause(true);
                result = "";
                break;
            case "resume" when words.Length == 1:
                PlayerLoop.SetApplicationPause(false);
                result = "";
                break;
            // Invariant culture makes "0.5" parse the same everywhere; a negative number falls
            // through to Usage.
            case "wait" when words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds) && seconds >= 0:
                RunSeconds(seconds);
                result = "";
                settle = false;
                break;
            case "show" when words.Length == 1:
                result = Show();
                settle = false;
                break;
            case "quit" when words.Length == 1:
                HasQuit = true;
                result = "";
                settle = false;
                break;
            default:
                // Any unknown word or wrong argument count prints the usage text and does not
                // settle.
                result = Usage;
                settle = false;
                break;
        }

        settleAfter |= settle;
        return result;
    }

    /// <summary>
    /// Clicks the topmost active object named name (a clone's "(Clone)" aside), else the topmost
    /// clickable one showing that text; the click goes to the first object up its parents that
    /// handles it, as Unity's event system does.
    /// </summary>
    public string Tap(string name)
    {
        // ActiveObjects yields in drawing order, so LastOrDefault picks the topmost. A name match
        // wins over a text match, and a text match must also have a click handler.
        var active = ActiveObjects().ToList();
        var target = active.LastOrDefault(o => BaseName(o) == name)
                     ?? active.LastOrDefault(o => o.GetComponent<TextMeshProUGUI>()?.text == name && ClickHandlers(o).Length > 0);
        if (target == null)
            return $"no active object named {name}";

        // Cover is checked before handlers, so a covered object reports the cover even if it takes
        // no clicks.
        var cover = Cover();
        if (!Reachable(target, cover))
            return $"{BaseName(target)} is covered by {BaseName(cover)}";

        var handlers = ClickHandlers(target);
        if (handlers.Length == 0)
            return $"{BaseName(target)} does not take clicks";

        // Every handler gets the same event data, with position equal to pressPosition.
        var eventData = new PointerEventData { position = new Vector2(100f, 100f), pressPosition = new Vector2(100f, 100f) };
        // All click handlers on the one chosen object are called, in GetComponentsInChildren
        // order.
        foreach (var handler in handlers)
            handler.OnPointerClick(eventData);
        return "";
    }

    /// <summary>Ends a drag on the view of the cell at (x, y), pointing the given way.</summary>
    public string Swipe(int x, int y, string direction)
    {
        Vector2 delta;
        switch (direction)
        {
            case "left": delta = Vector2.left; break;
            case "right": delta = Vector2.right; break;
            case "up": delta = Vector2.up; break;
            case "down": delta = Vector2.down; break;
            default: return Usage;
        }

        var entity = Contexts.game.GetEntityWithGridPosition(new Vector2Int(x, y));
        if (entity == null || !entity.hasView)
            return $"no cell at {x} {y}";

        var view = entity.view.Value as Component;
        // A view that is not a Component leaves view null, and the handler null check then rejects
        // it.
        var handler = view == null ? null : view.GetComponent<IEndDragHandler>() ?? view.GetComponentInChildren<IEndDragHandler>();
        if (handler == null || !view.gameObject.activeInHierarchy)
            return $"the cell at {x} {y} takes no swipe";

        var cover = Cover();
        if (!Reachable(view.gameObject, cover))
            return $"the board is covered by {BaseName(cover)}";

        var press = new Vector2(200f, 200f);
        // The pointer ends 150 units from the press in the given direction: left gives press
        // (200,200) and position (50,200).
        handler.OnEndDrag(new PointerEventData { pressPosition = press, position = press + delta * 150f });
        return "";
    }

    /// <summary>
    /// What takes the pointer, as the event system's raycast would: the topmost screen on the game
    /// canvas (the level picker, a popup, the loading overlay); null when none is up. What is drawn
    /// under it cannot be reached.
    /// </summary>
    public static GameObject Cover()
    {
        // Null when there is no controller instance or it has no canvas.
        var canvas = GameControllerBehaviour.Instance?.GameCanvas;
        if (canvas == null)
            return null;
        // The last child is drawn last, so scanning from the end returns the topmost qualifying
        // screen.
        for (int i = canvas.transform.childCount - 1; i >= 0; i--)
        {
            var child = canvas.transform.GetChild(i).gameObject;
            // Only an active child with an IView counts, and only if it also has a CanvasGroup or
            // an AsyncLoadingView.
            if (child.activeSelf && child.GetComponent<IView>() != null && (child.GetComponent<CanvasGroup>() != null || child.GetComponent<AsyncLoadingView>() != null))
                return child;
        }

        return null;
    }

    /// <summary>
    /// Climbs from the target to its ancestor that is a sibling of the cover and compares sibling
    /// indices. With the cover at index 2, objects under child 3 are reachable and those under
    /// child 1 are not. The cover itself compares equal and is reachable, and an object not under
    /// the cover's parent reaches the root and counts as reachable.
    /// </summary>
    static bool Reachable(GameObject gameObject, GameObject cover)
    {
        if (cover == null)
            return true;
        var transform = gameObject.transform;
        while (transform.parent != null && transform.parent != cover.transform.parent)
            transform = transform.parent;
        return transform.parent == null || transform.GetSiblingIndex() >= cover.transform.GetSiblingIndex();
    }

    /// <summary>The mouse wheel turns one notch for one frame.</summary>
    public string Scroll(int notches)
    {
        // The delta is set before the frame so input read during that frame sees it.
        Input.SetMouseScrollDelta(new Vector2(0f, notches));
        RunFrame();
        return "";
    }

    /// <summary>The debug options panel: calls SROptions.Current's public method of that name.</summary>
    public string CallOption(string method)
    {
        // Only public instance methods with no parameters are found; Type.EmptyTypes requests the
        // parameterless overload.
        var info = typeof(SROptions).GetMethod(method, BindingFlags.Instance | BindingFlags.Public, null, Type.EmptyTypes, null);
        // Inherited methods such as ToString and property accessors are refused, and the valid
        // names are listed instead.
        if (info == null || info.DeclaringType != typeof(SROptions) || info.IsSpecialName)
            return "options: " + string.Join(" ", OptionNames());
        // DoNotWrapExceptions lets the method's own exception reach Program's catch instead of a
        // TargetInvocationException.
        info.Invoke(SROptions.Current, BindingFlags.DoNotWrapExceptions, null, null, null);
        return "";
    }

    /// <summary>
    /// Uses the same filter as CallOption, so every listed name can be called.
    /// </summary>
    public static IEnumerable<string> OptionNames() =>
        typeof(SROptions).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)
                         .Where(m => !m.IsSpecialName && m.GetParameters().Length == 0)
                         .Select(m => m.Name);

    /// <summary>The active objects with their texts, colours and transforms, then the board.</summary>
    public string Show()
    {
        var text = new StringBuilder();
        // Describe skips inactive objects together with their whole subtrees.
        foreach (var root in PlayerLoop.GetRootGameObjects())
            Describe(root, 0, text);
        text.Append(Board());
        return text.ToString().TrimEnd();
    }

    /// <summary>
    /// The board, rows from the top y down: a cell's number while it has one, '#' filled, '.'
    /// empty, ' ' no cell; then the level state.
    /// </summary>
    public string Board()
    {
        var game = Contexts.game;
        var text = new StringBuilder();
        // Destroyed cells are excluded from the size and lists, and are drawn as ' ' when still
        // found by position.
        var cells = game.GetGroup(GameMatcher.AllOf(GameMatcher.Tile, GameMatcher.GridPosition).NoneOf(GameMatcher.Destroyed)).GetEntities();
        if (cells.Length > 0)
        {
            // Size comes from the largest coordinates plus one, so the grid is taken to start at
            // 0; positions with no cell print as ' '.
            int width = cells.Max(c => c.gridPosition.Value.x) + 1;
            int height = cells.Max(c => c.gridPosition.Value.y) + 1;
            text.AppendLine("board:");
            for (int y = height - 1; y >= 0; y--)
            {
                var row = new StringBuilder("  ");
                for (int x = 0; x < width; x++)
                {
                    var cell = game.GetEntityWithGridPosition(new Vector2Int(x, y));
                    // Example: tile value 3 prints " 3", a filled zero-value cell " #", an empty
                    // one " .". PadLeft(2) keeps one- and two-digit numbers aligned, while three
                    // digits widen that column.
                    string mark = cell == null || cell.isDestroyed ? " "
                        : cell.tile.Value > 0 ? cell.tile.Value.ToString(CultureInfo.InvariantCulture)
                        : cell.hasTileFilled ? "#" : ".";
                    row.Append(mark.PadLeft(2));
                }

                // TrimEnd drops blank cells at the end of a row.
                text.AppendLine(row.ToString().TrimEnd());
            }

            // Hints are sorted by row, then column, so the output is stable between runs.
            var hints = cells.Where(c => c.hasTileHintIndex).OrderBy(c => c.gridPosition.Value.y).ThenBy(c => c.gridPosition.Value.x)
                             .Select(c => $"({c.gridPosition.Value.x},{c.gridPosition.Value.y})={c.tileHintIndex.Value}").ToArray();
            if (hints.Length > 0)
                text.AppendLine("hints: " + string.Join(" ", hints));
            // Lists numbered cells whose TileComplete flag is set.
            var stuck = cells.Where(c => c.tile.Value > 0 && c.isTileComplete).Select(c => $"({c.gridPosition.Value.x},{c.gridPosition.Value.y})").ToArray();
            if (stuck.Length > 0)
                text.AppendLine("no room: " + string.Join(" ", stuck));
        }
        else
        {
            text.AppendLine("board: none");
        }

        text.Append("level ").Append(game.hasCurrentLevel ? game.currentLevel.Value.ToString(CultureInfo.InvariantCulture) : "-");
        if (game.hasLevelsConfig)
            text.Append(" of ").Append(game.levelsConfig.Value.Length);
        text.Append("  undo ").Append(game.hasUndoCount ? game.undoCount.Value.ToString(CultureInfo.InvariantCulture) : "-");
        // Prints 0 rather than "-" when no steps component exists.
        text.Append("  steps ").Append(game.hasLevelSteps ? game.levelSteps.Value.Count : 0);
        text.Append("  complete ").Append(YesNo(game.isLevelComplete));
        text.Append("  failed ").Append(YesNo(game.isLevelFailed));
        text.Append("  paused ").Append(YesNo(game.isPause));
        text.Append("  tutorial ").Append(game.isTutorial ? "step " + (game.hasTutorialStep ? game.tutorialStep.Value : 0) : "off");
        text.Append("  highest ").Append(SavegameService.Instance.HighestLevel);
        return text.AppendLine().ToString();
    }

    static string YesNo(bool value) => value ? "yes" : "no";

    /// <summary>Every active object in the scene, depth first in sibling (drawing) order.</summary>
    public static IEnumerable<GameObject> ActiveObjects()
    {
        // Roots are pushed reversed and children from last to first, so pops come in sibling
        // order. This pre-order makes later means drawn later.
        var stack = new Stack<GameObject>(PlayerLoop.GetRootGameObjects().Reverse());
        while (stack.Count > 0)
        {
            var gameObject = stack.Pop();
            // Children of an inactive object are never pushed, so whole inactive subtrees are
            // skipped.
            if (!gameObject.activeSelf)
                continue;
            yield return gameObject;
            for (int i = gameObject.transform.childCount - 1; i >= 0; i--)
                stack.Push(gameObject.transform.GetChild(i).gameObject);
        }
    }

    /// <summary>The active object with that name (the topmost if several), or null.</summary>
    public static GameObject FindActive(string name) => ActiveObjects().LastOrDefault(o => BaseName(o) == name);

    static string BaseName(GameObject gameObject) =>
        gameObject.name.EndsWith("(Clone)", StringComparison.Ordinal) ? gameObject.name.Substring(0, gameObject.name.Length - 7) : gameObject.name;

    static IPointerClickHandler[] ClickHandlers(GameObject gameObject)
    {
        // Walks from the object up to the root; the first object with any handler of its own wins,
        // and its ancestors are ignored.
        for (var transform = gameObject.transform; transform != null; transform = transform.parent)
        {
            var owner = transform.gameObject;
            // GetComponentsInChildren includes inactive children, but the filter keeps only
            // components on the owner itself.
            var handlers = owner.GetComponentsInChildren<IPointerClickHandler>(true).Where(h => ((Component)h).gameObject == owner).ToArray();
            if (handlers.Length > 0)
                return handlers;
        }

        return new IPointerClickHandler[0];
    }

    static void Describe(GameObject gameObject, int depth, StringBuilder text)
    {
        if (!gameObject.activeSelf)
            return;

        // Indented two spaces per depth level.
        var line = new StringBuilder().Append(' ', depth * 2).Append(BaseName(gameObject));
        var label = gameObject.GetComponent<TextMeshProUGUI>();
        if (label != null)
            line.Append(" \"").Append(label.text).Append("\" ").Append(Hex(label.color));
        var image = gameObject.GetComponent<Image>();
        if (image != null)
            line.Append(" image ").Append(Hex(image.color)).Append(image.sprite != null ? " " + image.sprite.name : "");
        var renderer = gameObject.GetComponent<Renderer>();
        // Uses sharedMaterial, so the printed colour is the material's, not a per-renderer copy's.
        if (renderer != null)
            line.Append(" renderer ").Append(Hex(renderer.sharedMaterial.color));
        var group = gameObject.GetComponent<CanvasGroup>();
        if (group != null)
            line.Append(" alpha ").Append(Format(group.alpha));
        var scroll = gameObject.GetComponent<ScrollRect>();
        if (scroll != null)
            line.Append(" scroll ").Append(Format(scroll.verticalNormalizedPosition));
        var button = gameObject.GetComponent<UiButton>();
        if (button != null && !button.enabled)
            line.Append(" disabled");

        var transform = gameObject.transform;
        if (transform.localPosition != Vector3.zero)
            line.Append(" at ").Append(FormatXY(transform.localPosition));
        // Only the x scale is printed, though any change on any axis triggers it.
        if (transform.localScale != Vector3.one)
            line.Append(" scale ").Append(Format(transform.localScale.x));
        var angles = transform.localEulerAngles;
        // Only z is printed, mapped to -180..180: 270 prints "-90".
        if (angles != Vector3.zero)
            line.Append(" turned ").Append(Format(angles.z > 180f ? angles.z - 360f : angles.z));
        text.AppendLine(line.ToString());

        foreach (Transform child in transform)
            Describe(child.gameObject, depth + 1, text);
    }

    /// <summary>
    /// At most two decimals with no trailing zeros: 0.333 prints "0.33", 1 prints "1".
    /// </summary>
    static string Format(float value) => value.ToString("0.##", CultureInfo.InvariantCulture);

    static string FormatXY(Vector3 value) => $"({Format(value.x)}, {Format(value.y)})";

    static string Hex(Color color)
    {
        // Clamped, then rounded with Math.Round's default banker's rounding: 0.5 gives 127.5,
        // which rounds to 128 (hex 80); opaque white prints #FFFFFFFF.
        int ToByte(float f) => (int)Math.Round(Mathf.Clamp01(f) * 255f);
        return $"#{ToByte(color.r):X2}{ToByte(color.g):X2}{ToByte(color.b):X2}{ToByte(color.a):X2}";
    }

    /// <summary>Destroys the scene (so OnDestroy runs) and forgets it.</summary>
    public void Dispose()
    {
        foreach (var root in PlayerLoop.GetRootGameObjects())
            UnityEngine.Object.Destroy(root);
        // The frame lets the destroyed roots go and their OnDestroy run before the loop is reset.
        RunFrame();
        PlayerLoop.Reset();
    }
}
