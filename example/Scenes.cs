using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Builds the game's two scenes in code, as the engine would load them: scene 0 is the loading
/// screen and scene 1 the game.
/// </summary>
public static class Scenes
{
    // CanvasControl's panels and its tutorial overlay.
    static readonly FieldInfo[] CanvasObjects =
        typeof(CanvasControl).GetFields().Where(f => f.FieldType == typeof(GameObject)).ToArray();

    /// <summary>Hands the scene building to the engine and loads scene n.</summary>
    public static void Load(int n)
    {
        Engine.BuildScene = Build;
        SceneManager.LoadScene(n);
    }

    static void Build(int n)
    {
        if (n == 0)
        {
            var splash = new GameObject("SplashScreen").AddComponent<SplashScreen>();
            splash.slider = new Slider();
            splash.SliderText = new Text();
            splash.LoadingRes = new Image();
            // Blank placeholders for the loading pictures, named after their fields.
            foreach (var field in typeof(SplashScreen).GetFields().Where(f => f.FieldType == typeof(Sprite)))
                field.SetValue(splash, new Sprite { name = field.Name });
            return;
        }
        new GameObject("Nesneler").AddComponent<Nesneler>();
        new GameObject("UstBildirim").AddComponent<UstBildirim>();
        new GameObject("IAPManager").AddComponent<IAPManager>();
        var canvas = new GameObject("CanvasControl").AddComponent<CanvasControl>();
        foreach (var field in CanvasObjects)
            field.SetValue(canvas, new GameObject(field.Name));
        canvas.EkranText = new Text();
    }

    /// <summary>The names of the menu panels that show, without the tutorial overlay.</summary>
    public static string[] VisiblePanels(CanvasControl canvas) =>
        CanvasObjects.Select(f => (GameObject)f.GetValue(canvas))
            .Where(p => p != canvas.OyunBaslangicCanvas && p.activeSelf).Select(p => p.name).ToArray();
}
