/*
 * Drives the game's scripts through the Engine class. Each test loads a scene with Scenes.Load,
 * which destroys every object not kept by DontDestroyOnLoad and builds the scene. It then advances
 * time in 1/64 s frames and checks Nesneler's shared state, the loading screen, or CanvasControl's
 * panels and tutorial. Static state such as PlayerPrefs and the UI culture outlives a test, so
 * ReturningPlayerSeesNoTutorial resets its YeniOyun key in a finally block.
 */
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;
using Object = UnityEngine.Object;

// The engine stand-in keeps its state in statics, so all tests stand in one class and run one at a time.
public class GameTests
{
    const float Frame = 1f / 64;

    /// <summary>
    /// Because 1/64 is exact in binary, t steps without rounding: Run(1) runs 64 frames, Run(0.2f)
    /// 13, Run(0.11f) 8 and Run(3.1f) 199, each the seconds times 64 rounded up.
    /// </summary>
    static void Run(float seconds)
    {
        for (var t = 0f; t < seconds; t += Frame) Engine.RunFrame(Frame);
    }

    [Fact]
    public void PurchaseGrantsEachProductItsDiamonds()
    {
        Scenes.Load(1);
        var iap = Object.FindObjectOfType<IAPManager>();
        foreach (var (id, amount) in new[] { ("elmas_80", 80), ("elmas_500", 500), ("elmas_1200", 1200), ("elmas_2500", 2500), ("elmas_6500", 6500), ("elmas_14000", 14000) })
        {
            var before = Nesneler.Instance.Elmas;
            iap.OnPurchaseCompleted(new Product { definition = new ProductDefinition { id = id } });
            Assert.Equal(before + amount, Nesneler.Instance.Elmas);
        }

        iap.OnPurchaseCompleted(new Product { definition = new ProductDefinition { id = "elmas_1" } });
        iap.OnPurchaseCompleted(null);
        // 24780 is 80+500+1200+2500+6500+14000, so the unknown id and the null product must add
        // nothing, and Elmas must have started at 0.
        Assert.Equal(24780, Nesneler.Instance.Elmas);
    }

    [Fact]
    public void SingletonKeepsOneInstance()
    {
        // Scene 0 has no Nesneler, so Instance makes one.
        Scenes.Load(0);
        var first = Nesneler.Instance;
        Assert.Equal("Nesneler", first.gameObject.name);
        Assert.Same(first, Object.FindObjectOfType<Nesneler>());

        // Awake on the copy is expected to destroy its GameObject, which the implicit bool
        // operator then reports as missing.
        var second = new GameObject("copy").AddComponent<Nesneler>();
        Assert.True(!second.gameObject);
        Assert.Same(first, Nesneler.Instance);
        // Its Awake may run after another script's Instance has already found it.
        first.Awake();
        Assert.True(first.gameObject);

        Object.Destroy(first.gameObject);
        // Destroy removes the object from Engine.objects and marks its components destroyed, so
        // Instance must hand out a new, live one.
        Assert.NotSame(first, Nesneler.Instance);
        Assert.True(Nesneler.Instance);
    }

    [Fact]
    public void BannerAndTitleFollowAgeAndLanguage()
    {
        Scenes.Load(1);
        var state = Nesneler.Instance;
        // Each call runs one frame so the scripts' Update can recompute the banner and title from
        // the new values.
        string[] Shown(float yas, int dil)
        {
            state.yas = yas;
            state.DilDegeri = dil;
            Engine.RunFrame(Frame);
            return new[] { state.UstBildirim, state.statudurumu };
        }

        Assert.Equal("KANUNSUZ", Shown(22, 0)[1]);
        Assert.Equal("НЕЗАКОННЫЙ", Shown(22, 2)[1]);
        var unlawful = Shown(22, 1);
        Assert.Equal("UNLAWFUL", unlawful[1]);
        Assert.StartsWith("You can do illegal business now.", unlawful[0]);
        // A language outside 0 to 2 leaves both strings as the last frame set them.
        Assert.Equal(unlawful, Shown(19, 3));

        // Equal compares the arrays item by item, so 18.9 must show exactly what 18 shows.
        Assert.Equal(Shown(18, 1), Shown(18.9f, 1));
        Assert.Equal("HOMELESS", Shown(18.9f, 1)[1]);
        Assert.Equal("BUSINESS MAN", Shown(27, 1)[1]);
        Assert.Equal("BUSINESS MAN", Shown(17, 1)[1]);
    }

    [Fact]
    public void LoadingScreenFillsThenLoadsTheGame()
    {
        CultureInfo.CurrentUICulture = new CultureInfo("ru-RU");
        Scenes.Load(0);
        var splash = Object.FindObjectOfType<SplashScreen>();
        Run(1);
        // After 64 frames the slider is expected at 0.4; Slider clamps any value into 0 to 1.
        Assert.Equal(0.4f, splash.slider.value);
        Assert.Equal("40%", splash.SliderText.text);
        // Scenes.Build names each sprite after its SplashScreen field, so the prefix tells which
        // language's picture is shown.
        Assert.StartsWith("LoadingR", splash.LoadingRes.sprite.name);

        // A language other than the three gets the English pictures.
        CultureInfo.CurrentUICulture = new CultureInfo("de-DE");
        Run(1);
        Assert.StartsWith("LoadingEn", splash.LoadingRes.sprite.name);

        Assert.Null(Object.FindObjectOfType<CanvasControl>());
        // 199 more frames make 327 in all, about 5.1 s since the load.
        Run(3.1f);
        Assert.NotNull(Object.FindObjectOfType<CanvasControl>());
    }

    /// <summary>Loads the game scene and runs its first frame, in which Start hides the panels.</summary>
    static CanvasControl Game()
    {
        Scenes.Load(1);
        Engine.RunFrame(Frame);
        return Object.FindObjectOfType<CanvasControl>();
    }

    [Fact]
    public void EachButtonShowsItsPanelAlone()
    {
        var canvas = Game();
        Assert.Equal(new[] { "ProfilCanvas" }, Scenes.VisiblePanels(canvas));

        Run(0.2f);
        // The switch maps the methods whose panel names don't follow the XCanvasOn to XCanvas
        // pattern; IsCanvasOn expects no panel at all.
        foreach (var button in typeof(CanvasControl).GetMethods().Where(m => m.Name.EndsWith("CanvasOn")))
        {
            var overlay = canvas.OyunBaslangicCanvas.activeSelf;
            button.Invoke(canvas, null);
            var panel = button.Name switch
            {
                "IsCanvasOn" => null,
                "IslerGirisCanvasOn" => "IslerGirisBtnCan",
                "LegalIsCanvasOn" => "LegalCanvas",
                _ => button.Name.Replace("CanvasOn", "Canvas")
            };
            Assert.Equal(panel == null ? new string[0] : new[] { panel }, Scenes.VisiblePanels(canvas));
            // The overlay must keep the state it had just before the press.
            Assert.Equal(overlay, canvas.OyunBaslangicCanvas.activeSelf);
        }
    }

    [Fact]
    public void NewGameTutorialTypesEachHintOneLetterEachDelay()
    {
        var canvas = Game();
        Nesneler.Instance.DilDegeri = 1;
        // These are 8 frames; DilDegeri 1 picks the English hint.
        Run(0.11f);
        Assert.True(canvas.OyunBaslangicCanvas.activeSelf);
        Assert.StartsWith("Welcome to Idle Homeless.", canvas.fulltext);
        Run(1);
        // In 64 frames 9 or 10 letters appear, so the letters come at a steady pace of about ten a
        // second.
        Assert.InRange(canvas.EkranText.text.Length, 9, 10);
        // StartsWith takes the expected start first, so the typed text must be a prefix of
        // fulltext.
        Assert.StartsWith(canvas.EkranText.text, canvas.fulltext);

        canvas.DevamBtn();
        Assert.Equal(canvas.fulltext, canvas.EkranText.text);
        Engine.RunFrame(Frame);
        // A second press within the same delay closes the hint and must stop its typing.
        canvas.DevamBtn();
        Assert.False(canvas.OyunBaslangicCanvas.activeSelf);
        Assert.Equal(1, canvas.SayfaNumarasi);

        canvas.IslerGirisCanvasOn();
        Assert.True(canvas.OyunBaslangicCanvas.activeSelf);
        Assert.StartsWith("You can see things in this part.", canvas.fulltext);
        Run(1);
        Assert.InRange(canvas.EkranText.text.Length, 9, 10);
        Assert.StartsWith(canvas.EkranText.text, canvas.fulltext);
        // A second tutorial panel while the hint types starts it again at the same pace.
        canvas.LegalIsCanvasOn();
        Run(1);
        Assert.InRange(canvas.EkranText.text.Length, 9, 10);
    }

    [Fact]
    public void ReturningPlayerSeesNoTutorial()
    {
        // 1 marks a returning player; PlayerPrefs is static, so finally sets it back to 0 for the
        // tests after.
        PlayerPrefs.SetInt("YeniOyun", 1);
        try
        {
            var canvas = Game();
            Run(0.2f);
            Assert.False(canvas.OyunBaslangicCanvas.activeSelf);
            canvas.IslerGirisCanvasOn();
            Run(0.5f);
            Assert.False(canvas.OyunBaslangicCanvas.activeSelf);
            // With no tutorial the hint text is never written and stays null.
            Assert.Null(canvas.EkranText.text);
        }
        finally
        {
            PlayerPrefs.SetInt("YeniOyun", 0);
        }
    }
}
