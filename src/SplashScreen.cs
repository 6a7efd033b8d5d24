/*
 * Shows a timed splash screen: a slider and percentage text fill from elapsed time, a
 * once-per-second callback swaps in a language-specific loading sprite, and after five seconds
 * scene 1 loads.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SplashScreen : MonoBehaviour
{

    public float zaman;
    public float Loading;
    public Slider slider;
    public Text SliderText;
    public float YuklenmeZamani = 5;
    public Sprite LoadingTR1, LoadingTR2, LoadingTR3, LoadingEn1, LoadingEn2, LoadingEn3, LoadingR1, LoadingR2, LoadingR3;
    public Image LoadingRes;

    void Start()
    {
        InvokeRepeating(nameof(YuklenmeEkrani), 0, 1f);
    }
    public void YuklenmeEkrani()
    {

        // Chooses one of three sprites by system language, falling back to English; the index is
        // the whole seconds in Loading, which Update keeps below 3.
        if (Application.systemLanguage == SystemLanguage.Turkish)

            LoadingRes.sprite = (new Sprite[] { LoadingTR1, LoadingTR2, LoadingTR3, LoadingTR3 })[(int)Loading];

        else if (Application.systemLanguage == SystemLanguage.English)
            LoadingRes.sprite = (new Sprite[] { LoadingEn1, LoadingEn2, LoadingEn3, LoadingEn3 })[(int)Loading];
        else if (Application.systemLanguage == SystemLanguage.Russian)
            LoadingRes.sprite = (new Sprite[] { LoadingR1, LoadingR2, LoadingR3, LoadingR3 })[(int)Loading];
        else
            LoadingRes.sprite = (new Sprite[] { LoadingEn1, LoadingEn2, LoadingEn3, LoadingEn3 })[(int)Loading];
    }
    // Update is called once per frame
    void Update()
    {
        zaman = zaman + Time.deltaTime;
        Loading += Time.deltaTime;
        // With YuklenmeZamani at 5 the bar fills in 2.5 seconds; for example, zaman 1.25 gives s
        // 0.5 and "50%".
        var s = zaman * 2 / YuklenmeZamani;
        slider.value = s;
        if (s <= 1)
        {
            SliderText.text = ((int)(s * 100)) + "%";
        }
        else
        {
            SliderText.text = "100%";
        }
        if (Loading >= 3)
        {
            Loading = 0;

        }
        // The threshold is a fixed 5 seconds rather than YuklenmeZamani, so with the default value
        // the bar sits at 100% for the last 2.5 seconds.
        if (zaman > 5f)
        {

            SceneManager.LoadScene(1);
            CancelInvoke(nameof(YuklenmeEkrani));
        }




    }
}
