// Plays the engine's part: loads the loading screen, runs the frames, and takes the player's taps
// and the game's settings as typed lines.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

// Frame is 1/64 s, so 64 frames make one simulated second: the loading loop prints every 64th
// frame, and "wait 2" runs 128 frames.
const float Frame = 1f / 64;

Scenes.Load(0);
var splash = Object.FindObjectOfType<SplashScreen>();
// FindObjectOfType skips inactive and destroyed objects, so the loop keeps running frames until
// the game scene's CanvasControl exists.
for (var frame = 1; !Object.FindObjectOfType<CanvasControl>(); frame++)
{
    Engine.RunFrame(Frame);
    // frame / 64 is integer division, so frame 128 prints "2 s".
    if (frame % 64 == 0)
        Console.WriteLine($"{frame / 64} s: loading {splash.SliderText.text}, picture {splash.LoadingRes.sprite.name}");
}

var canvas = Object.FindObjectOfType<CanvasControl>();
string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    var number = 0f;
    // Invariant culture makes "0.5" parse on any locale; a failed parse leaves hasNumber false and
    // number at 0.
    var hasNumber = words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out number);
    // DeclaredOnly keeps inherited MonoBehaviour methods such as StopAllCoroutines from being
    // reachable as commands; only one-word lines are looked up.
    var button = words.Length == 1
        ? typeof(CanvasControl).GetMethod(words[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes)
        : null;
    if (button != null)
        button.Invoke(canvas, null);
    else if (hasNumber && words[0] == "yas")
        Nesneler.Instance.yas = number;
    else if (hasNumber && words[0] == "dil")
        Nesneler.Instance.DilDegeri = (int)number;
    else if (!(hasNumber && words[0] == "wait"))
    {
        // A bad line runs no frame and prints no state.
        Console.WriteLine($"'{line}' is no command");
        continue;
    }
    // A wait runs its seconds of frames; every other command runs one frame.
    var seconds = words[0] == "wait" ? number : Frame;
    // The steps of 1/64 are exact, so "wait 0.5" runs 32 frames and "wait 0" runs none.
    for (var t = 0f; t < seconds; t += Frame)
        Engine.RunFrame(Frame);

    Console.WriteLine("> " + line);
    Console.WriteLine("  panels: " + string.Join(", ", Scenes.VisiblePanels(canvas)));
    if (canvas.OyunBaslangicCanvas.activeSelf)
        Console.WriteLine("  hint: " + canvas.EkranText.text);
    Console.WriteLine($"  banner: {Nesneler.Instance.UstBildirim}");
    Console.WriteLine($"  title: {Nesneler.Instance.statudurumu}, diamonds: {Nesneler.Instance.Elmas}");
}
