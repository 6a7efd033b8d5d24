/*
 * Drives the game's panel switching and its first-run tutorial overlay. Each *CanvasOn method is a
 * button handler that turns one panel object on and the other panels off, leaving
 * OyunBaslangicCanvas, the tutorial overlay, to the tutorial code. BaslangicDelay reads a saved
 * preference to detect a new game. During a new game, certain panel handlers also set a per-page
 * flag and start ShowText, which asks TanitimText for the hint matching SayfaNumarasi and types it
 * one character at a time. DevamBtn completes the typing on its first press. On the next press it
 * moves to the next page through DevamBtnGecis, which hides the overlay until a gated handler runs
 * again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// MonoBehaviour whose panel objects, label and texts come from the Inspector. Its public
/// parameterless handlers are usable as UI Button OnClick targets. All tutorial state (page, flags,
/// typing index) lives in fields of this one instance, and nothing in this class writes it to
/// PlayerPrefs.
/// </summary>
public class CanvasControl : MonoBehaviour
{
    /// <summary>
    /// The panel shown at startup by Start and again by ProfilCanvasOn; every other panel handler
    /// hides it.
    /// </summary>
    public GameObject ProfilCanvas;
    public GameObject EgitimCanvas;
    public GameObject MekanCanvas;
    public GameObject AlisverisCanvas;
    public GameObject IsYeriCanvas;
    public GameObject OyunAlaniCanvas;
    public GameObject SlotCanvas;
    public GameObject ZarCanvas;
    public GameObject EvCanvas;
    public GameObject SilahEgitimCanvas;
    public GameObject SertifikaCanvas;
    public GameObject OkulCanvas;
    public GameObject LegalCanvas;
    public GameObject YasadisiCanvas;
    public GameObject TasitCanvas;
    public GameObject ElmasAlCanvas;
    public GameObject MarketCanvas;
    public GameObject BankaCanvas;
    public GameObject SilahlarCanvas;
    public GameObject BeslenmeCanvas;
    /// <summary>
    /// Handled exactly like the panels: IslerGirisCanvasOn shows it, while Start and every other
    /// handler hide it.
    /// </summary>
    public GameObject IslerGirisBtnCan;
    public GameObject SaglikCanvas;
    /// <summary>
    /// Tutorial overlay. No panel handler and not Start touches it. BaslangicDelay shows or hides
    /// it once, TanitimText shows it for pages 1 to 8 when that page's flag is set, and
    /// DevamBtnGecis hides it after each page.
    /// </summary>
    public GameObject OyunBaslangicCanvas;


    //tutorial
    public string fulltext;
    /// <summary>
    /// The prefix of fulltext currently on screen; ShowText rebuilds it at each step and
    /// DevamBtnGecis clears it.
    /// </summary>
    string aratext = string.Empty;
    /// <summary>
    /// Label the hint is typed into. ShowText writes to it whether or not the overlay is active.
    /// </summary>
    public Text EkranText;

    /// <summary>
    /// Copy of the saved YeniOyun preference, read once by BaslangicDelay. Zero means a new game,
    /// and only then do the gated panel handlers set tutorial flags and start ShowText. Until that
    /// read happens, the field holds its serialized value.
    /// </summary>
    public int GirisDeger;

    /// <summary>
    /// Tutorial page, starting at 0 for the welcome text. Only DevamBtnGecis changes it, adding one
    /// per finished page. TanitimText has branches for 0 to 8, so from 9 on no branch matches and
    /// the hint text stops changing.
    /// </summary>
    public int SayfaNumarasi;
    private Nesneler erisim;

    /// <summary>
    /// Per-page gates for TanitimText, set by panel handlers during a new game and never cleared
    /// here: page 1 needs IslerGiris, 2 IsGiris, 3 SaglikGiris, 4 BeslenmeGiris, 5 MekanGiris, 6
    /// IsyerleriGiris, 7 YasadisiGiris, 8 BankaGiris. A flag set before its page is reached is
    /// already true when that page comes up, but the hint appears only at the next ShowText call.
    /// </summary>
    public bool IslerGiris;
    public bool IsGiris;
    public bool SaglikGiris;
    public bool BeslenmeGiris;
    public bool IsyerleriGiris;
    public bool BankaGiris;
    public bool YasadisiGiris;
    public bool MekanGiris;

    /// <summary>
    /// Typing position shared by ShowText and DevamBtn, counting the characters shown. A run that
    /// ends on its own leaves it at fulltext.Length + 1. DevamBtn treats any value of at least
    /// fulltext.Length as finished typing.
    /// </summary>
    public int i;
    /// <summary>
    /// Counts the ShowText runs, so that a running loop ends once a newer one has taken over i.
    /// </summary>
    int yaziSayisi;
    public int GecisKontrol;
    public int DilDegeri;

    /// <summary>
    /// Seconds between typed characters. A hint of n characters takes n + 1 steps, so a
    /// 19-character text at 0.1 takes 20 steps and about 2 seconds.
    /// </summary>
    public float delay = 0.1f;

    /// <summary>
    /// StartCoroutine runs this at once up to its first wait, so the hint is picked and the label
    /// cleared inside the calling handler. The rest advances one character per delay.
    /// </summary>
    IEnumerator ShowText()
    {
        // Must run before the loop, which reads fulltext.Length. When no TanitimText branch
        // matches, fulltext keeps its last value and that same text is typed again.
        TanitimText();
        // Claims a run number. Any later ShowText raises the counter, so this run stops at its
        // next check.
        var sira = ++yaziSayisi;
        // i runs up to Length inclusive so that the last step shows the whole string: for "Click
        // on businesses" (19 characters), steps i = 0..19 show 0 to 19 characters. Because i is
        // the shared field, DevamBtn setting it to Length makes this loop end after its current
        // wait.
        for (i = 0; i <= fulltext.Length; i++)
        {
            // Substring(0, 0) is empty, so every run begins by clearing the label.
            aratext = fulltext.Substring(0, i);
            EkranText.text = aratext;
            yield return new WaitForSeconds(delay);
            // The check comes after the wait, because that is when a newer run may have started.
            // Breaking here skips the loop increment, leaving i untouched for the newer run.
            if (sira != yaziSayisi) yield break;


        }
    }
    /// <summary>
    /// Decides once, shortly after start, whether the tutorial runs at all.
    /// </summary>
    IEnumerator BaslangicDelay()
    {
        // Delays the preference read and the first hint by 0.1 s. Start has finished setting up
        // the panels by the time this resumes.
        yield return new WaitForSeconds(0.1f);

        // PlayerPrefs.GetInt returns 0 when the key is absent, so a missing YeniOyun key also
        // counts as a new game.
        GirisDeger = PlayerPrefs.GetInt("YeniOyun");
            

        // GirisDeger decides the whole tutorial: it is tested here and again in every gated panel
        // handler.
        if(GirisDeger==0)
        {
            
            // Page 0 has no flag and TanitimText does not show the overlay for it, so it is shown
            // here before the welcome text is typed.
            OyunBaslangicCanvas.SetActive(true);
            StartCoroutine(ShowText());
           

            
        }
        else
        {
            // With GirisDeger nonzero the overlay stays hidden, and no panel handler starts the
            // tutorial.
            OyunBaslangicCanvas.SetActive(false);


        }
    }
    /// <summary>
    /// Continue button on the overlay, working in two presses. Example with a 19-character hint
    /// pressed at i = 5: i becomes 19 and the full text shows; the loop wakes, i becomes 20 and it
    /// ends; a second press sees 20 &gt;= 19 and calls DevamBtnGecis. An empty hint passes the
    /// check at once and advances on the first press.
    /// </summary>
    public void DevamBtn()
    {
        // During the final wait of a normal run i already equals Length, so a press at that moment
        // counts as finished and advances.
        if(i>=fulltext.Length)
        { 
            DevamBtnGecis();
        }
        else
        {
            // Jumping i to Length lets the running ShowText stop at its next step instead of
            // overwriting the full text with a shorter prefix.
            i = fulltext.Length;
            EkranText.text = fulltext;
        }
      
    }
    /// <summary>
    /// Closes the current page. The next hint appears only when a gated panel handler next calls
    /// ShowText and that page's flag is set.
    /// </summary>
    public void DevamBtnGecis()
    {
        GecisKontrol = 0;
        // Resets the shared index; ShowText sets it to 0 again when the next hint starts.
        i = 0;
        aratext = string.Empty;
        // The only place the page advances; TanitimText will now need the next page's flag.
        SayfaNumarasi ++;
        // Stays hidden until TanitimText shows it for a later page.
        OyunBaslangicCanvas.SetActive(false);
        // Stops every coroutine on this component, including a ShowText still waiting, so nothing
        // writes to the label after the page is closed.
        StopAllCoroutines();
    }
    /// <summary>
    /// Picks the hint for SayfaNumarasi in the language given by Nesneler.Instance.DilDegeri (0, 1
    /// or 2). For pages 1 to 8 it also shows the overlay, but only when that page's flag is set. At
    /// most one branch matches, since each tests a different page. If the flag is false, or the
    /// page is above 8, neither fulltext nor the overlay changes.
    /// </summary>
    public void TanitimText()
    {

        // Page 0 needs no flag and leaves the overlay as it is, since BaslangicDelay shows it.
        if (SayfaNumarasi == 0)
        {

            // A language value other than 0, 1 or 2 leaves fulltext as it was, here and on every
            // other page except 7, which assigns a default first.
            switch (Nesneler.Instance.DilDegeri)
            {
                case 0:
                    fulltext = "Idle Homeless'a hoşgeldin. Oyundaki amacın sağlık ve beslenme barlarını dengede tutarak ilerlemek. Can ve beslenme barı iş yaptıkça azalır. Eğer sağlık ve beslenme barlarından biri biterse ölürsün.ÇANTA SİMGESİNE TIKLA";
                    break;
                case 1:
                    fulltext = "Welcome to Idle Homeless. Advancing the purpose of the game in keeping the health and nutrition bars in balance. Life and nutrition bar decreases as you do business. If one of the health and nutrition bars runs out, you die. Click on bag icon";
                    break;
                case 2:
                    fulltext = "Добро пожаловать на холостом ходу без крова. Продвижение цели игры в сохранении здоровья и питания баров в равновесии. Жизнь и питание бар уменьшается, как вы делаете бизнес. Если один из баров здоровья и питания иссякнет, вы умрете. Нажмите на значок сумки";
                    break;

            }
		}

		else if (SayfaNumarasi == 1 && IslerGiris)
		{
            // Matches once page 1 is current and IslerGirisCanvasOn has run during a new game.
            OyunBaslangicCanvas.SetActive(true);

            switch (Nesneler.Instance.DilDegeri)
            {
                case 0:
                    fulltext = "Bu kısımda işleri görebilirsin. İllegal işleri yapabilmek için 22 yaşından büyük olman gerekiyor. İşler kısmına tıklayarak para kazanmaya başla";
                    break;
                case 1:
                    fulltext = "You can see things in this part. You have to be over 22 years old to do illegal work. Start making money by clicking on Jobs";
                    break;
                case 2:
                    fulltext = "Вы можете видеть вещи в этой части. Чтобы заниматься нелегальной работой, нужно быть старше 22 лет. Начните зарабатывать деньги, нажав на вакансии";
                    break;

            }

		}
		else if (SayfaNumarasi == 2 && IsGiris)
		{
            // Gate set by LegalIsCanvasOn.
            OyunBaslangicCanvas.SetActive(true);
            switch (Nesneler.Instance.DilDegeri)
            {

                case 0:
                    fulltext = "Başlangıçta insanlardan para isteyerek para kazanabilirsin. Bu kısımda sağlık ve beslenme değerleri düşecek. İnsanlardan para istedikten sonra yemek ve sağlık butonlarına tıklayarak sağlığını ve açlık değerini yükseltebilirsin. Yukarıdaki sağlık butonuna tıkla";
                    break;
                case 1:
                    fulltext = "In the beginning you can make money by asking people for money. In this section, health and nutrition values will decrease. After you ask people for money, you can increase your health and hunger value by clicking on the food and health buttons. Click the health button above";
                    break;
                case 2:
                    fulltext = "Вначале вы можете делать деньги, спрашивая людей о деньгах. В этом разделе будет снижена ценность здоровья и питания. После того, как вы попросите людей о деньгах, вы можете увеличить свое здоровье и голод, нажав на кнопки питания и здоровья. Нажмите на кнопку выше здоровья ";
                    break;

            }
        }

        else if (SayfaNumarasi == 3 && SaglikGiris)
        {
            // Gate set by SaglikCanvasOn.
            OyunBaslangicCanvas.SetActive(true);
            switch (Nesneler.Instance.DilDegeri)
            {
                case 0:
                    fulltext = "İş yaptığında sağlık sürekli azalır. Ölmemek için sağlığını sürekli kontrol etmelisin. Sağlığını yükseltirken enerjin azalır. Yemek butonuna tıkla";
                    break;
                case 1:
                    fulltext = "When you do the job health is constantly reduced. You must check his health to keep him alive. Reduces energy while increasing health. Click Meal button";
                    break;
                case 2:
                    fulltext = "При выполнении работы здоровье постоянно снижается. Вы должны проверить его здоровье, чтобы сохранить ему жизнь. Уменьшает энергию при одновременном повышении работоспособности. Нажмите кнопку Питание";
                    break;
            }
		}

		else if (SayfaNumarasi == 4 && BeslenmeGiris)
		{
            // Gate set by BeslenmeCanvasOn.
            OyunBaslangicCanvas.SetActive(true);
            switch (Nesneler.Instance.DilDegeri)
            {
                case 0:
                    fulltext = "İş yaptığında beslenme sürekli azalır. Ölmemek için açlığını sürekli kontrol etmelisin. Beslenmeni yükseltirken enerjin azalır. Ev simgesine tıkla";
                    break;
                case 1:
                    fulltext = "When it does work, nutrition is constantly reduced. You have to check your hunger in order not to die. The energy is reduced while upgrading your feed. Click on the home icon";
                    break;
                case 2:
                    fulltext = "Когда это работает, питание постоянно сокращается. Вы должны обуздать свой голод, чтобы не умереть. Энергия уменьшена пока модернизирующ ваше питание. Нажмите на значок home";
                    break;

            }
		}

		else if (SayfaNumarasi == 5 && MekanGiris)
		{
            // Here the text is chosen before the overlay is shown. Both happen in the same call,
            // so the order has no visible effect. Gate set by MekanCanvasOn.
            switch (Nesneler.Instance.DilDegeri)
            {
                case 0:
                    fulltext = "İş yerlerine tıkla";
                    break;
                case 1:
                    fulltext = "Click on businesses";
                    break;
                case 2:
                    fulltext = "Нажмите на предприятиях";
                    break;
            }

            OyunBaslangicCanvas.SetActive(true);
        }

		else if (SayfaNumarasi == 6 && IsyerleriGiris)
		{
            // Gate set by IsYeriCanvasOn.
            OyunBaslangicCanvas.SetActive(true);

            switch (Nesneler.Instance.DilDegeri)
            {
                case 0:
                    fulltext = "İş yerlerine sahip olarak aylık kazanç elde edebilirsin. Sağlık ve Açlık verilerini etkilemez. Hızlı para kazanmak için iş yeri satın alabilirsin. Çanta simgesine tıkla ve yasadışı işlere tıkla";
                    break;
                case 1:
                    fulltext = "You can earn monthly earnings with workplaces. It does not affect health and hunger data. You can buy a business to make quick money. Click on the bag icon and click on illegal jobs";
                    break;
                case 2:
                    fulltext = "Вы можете зарабатывать ежемесячно на рабочих местах. Это не влияет на данные о здоровье и голод. Вы можете купить бизнес, чтобы быстро заработать. Нажмите на значок сумки и нажмите на нелегальные задания";
                    break;


            }
		}

		else if (SayfaNumarasi == 7 && YasadisiGiris)
		{
			// Default for page 7, whose gate is set by YasadisiCanvasOn. The switch below replaces
			// it for language values 0 to 2, so this text stays only for other values.
			fulltext = "Yasadisi isler yuksek kazanclar saglar.Yasadisi is yapabilmek icin 22 yasinda olmalisin.Yasadisi is yaparken polise yakalanabilirsin. Her is yaptiginda parani bankaya atmayi unutma. Polisler bankadaki parani goremez. Banka butonuna tikla.";
			OyunBaslangicCanvas.SetActive(true);
            switch (Nesneler.Instance.DilDegeri)
            {
                case 0:
                    fulltext = "Yasadışı işler yüksek kazançlar sağlar. Yasadışı iş yapabilmek için 22 yaşında olmalısın. Yasadışı iş yaparken polise yakalanabilirsin. Her iş yaptığında paranı bankaya atmayı unutmaç Polisler bankadaki paranı göremez. Banka butonuna tıkla";
                    break;
                case 1:
                    fulltext = "Illegal jobs provide high earnings. You must be 22 years old to do illegal work. You can get caught up in the police when you do illegal work. Every time you do your job, don't forget to put your money in the bank. Click on the Bank button";
                    break;
                case 2:
                    fulltext = "Нелегальная работа обеспечивает высокий заработок. Тебе должно быть 22 года, чтобы заниматься нелегальной работой. Вы можете попасть в полицию, когда вы делаете незаконную работу. Каждый раз, когда вы делаете свою работу, не забудьте положить деньги в банк. Нажмите на кнопку Банка";
                    break;

            }
		}
		else if (SayfaNumarasi == 8 && BankaGiris)
		{
			// Last page with a hint; its gate is set by BankaCanvasOn. After its continue press
			// SayfaNumarasi is 9, and no branch matches from then on.
			OyunBaslangicCanvas.SetActive(true);
            switch (Nesneler.Instance.DilDegeri)
            {
                case 0:
                    fulltext = "Banka birikim yapmanın en iyi yoludur. Bankaya yatırdığın paraya aylık faiz işler. Faiz oranini marketten yükseltebilirsin.";
                    break;
                case 1:
                    fulltext = "The bank is the best way to accumulate. The money you invest in the bank processes monthly interest. You can raise the interest rate from the market.";
                    break;
                case 2:
                    fulltext = "Банк-лучший способ накопления. Деньги, которые вы инвестируете в банк, обрабатывают ежемесячные проценты. Вы можете поднять процентную ставку с рынка.";
                    break;

            }

        }





	}




	/// <summary>
	/// Sets the start screen so that ProfilCanvas is the only panel on. OyunBaslangicCanvas is left
	/// to BaslangicDelay.
	/// </summary>
	void Start()
    {
        // Runs the coroutine up to its first wait and returns, so the panel setup below completes
        // before the preference is read.
        StartCoroutine(BaslangicDelay());
        ProfilCanvas.SetActive(true);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);


    }

    /// <summary>
    /// Every *CanvasOn handler follows this pattern: its own panel is set active, every other panel
    /// in the list is set inactive, and the tutorial overlay is left alone. A new panel has to be
    /// switched off in every existing handler and in Start, or it stays visible over whichever
    /// panel is opened.
    /// </summary>
    public void SlotCanvasOn()
    {
        SlotCanvas.SetActive(true);
        ZarCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);

    }
    /// <summary>
    /// Shows ZarCanvas alone; it starts no tutorial step.
    /// </summary>
    public void ZarCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(true);
        SaglikCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);

    }

    /// <summary>
    /// Besides switching panels, this is a tutorial trigger. During a new game it marks the health
    /// step as reached and retypes the current hint. Each call starts another ShowText, which ends
    /// the one still typing.
    /// </summary>
    public void SaglikCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        SaglikCanvas.SetActive(true);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);

        // Until BaslangicDelay has read the preference, this test uses GirisDeger's serialized
        // value.
        if(GirisDeger==0)
        {
            SaglikGiris = true;
            StartCoroutine(ShowText());
        }
    }

    /// <summary>
    /// Shows IslerGirisBtnCan alone and, during a new game, sets the gate for page 1.
    /// </summary>
    public void IslerGirisCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(true);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);

        // Each call during a new game starts ShowText, even after page 1 is over, and TanitimText
        // then picks whatever the current page and flags allow. Example: at page 3 with
        // SaglikGiris already true, this call retypes the page 3 hint and shows the overlay again.
        if (GirisDeger == 0)
        {
            IslerGiris = true;
            StartCoroutine(ShowText());
        }
    }

    /// <summary>
    /// Shows LegalCanvas alone; during a new game it sets IsGiris, the gate for page 2.
    /// </summary>
    public void LegalIsCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        LegalCanvas.SetActive(true);
        IslerGirisBtnCan.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);

        if (GirisDeger == 0)
        {
            IsGiris = true;
            StartCoroutine(ShowText());
        }
    }

    /// <summary>
    /// Shows SilahEgitimCanvas alone; it starts no tutorial step.
    /// </summary>
    public void SilahEgitimCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(false);
        SilahEgitimCanvas.SetActive(true);
        LegalCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);
    }

    /// <summary>
    /// Shows BeslenmeCanvas alone; during a new game it sets the gate for page 4.
    /// </summary>
    public void BeslenmeCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(true);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);

        // The hint typed depends on the current page, not on this flag: before page 4 is reached
        // this call retypes the current page's hint, or the previous text if its gate is still
        // unset.
        if (GirisDeger == 0)
        {
            BeslenmeGiris = true;
            StartCoroutine(ShowText());
        }
    }

    /// <summary>
    /// Shows BankaCanvas alone; during a new game it sets the gate for page 8, the last hint.
    /// </summary>
    public void BankaCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(true);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);

        // Opening the bank panel early sets the flag, so the page 8 hint shows at the first
        // ShowText call after page 8 becomes current.
        if (GirisDeger == 0)
        {
            BankaGiris = true;
            StartCoroutine(ShowText());
        }
    }

    /// <summary>
    /// Shows IsYeriCanvas alone; during a new game it sets the gate for page 6.
    /// </summary>
    public void IsYeriCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(true);
        ProfilCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);
        // Like the other gated handlers, this restarts typing on every call during a new game,
        // cancelling any run still in progress.
        if (GirisDeger == 0)
        {
            IsyerleriGiris = true;
            StartCoroutine(ShowText());
        }

    }

    /// <summary>
    /// Shows OyunAlaniCanvas alone; it starts no tutorial step.
    /// </summary>
    public void OyunAlaniCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(true);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);

    }

    /// <summary>
    /// Shows EvCanvas alone; it starts no tutorial step.
    /// </summary>
    public void EvCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(true);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);
    }

    /// <summary>
    /// Restores the same panel layout that Start sets up.
    /// </summary>
    public void ProfilCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(true);
        SaglikCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);
    }

    /// <summary>
    /// Unlike the other handlers it sets no panel active, so every panel in the list ends up
    /// hidden.
    /// </summary>
    public void IsCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);
    }

    /// <summary>
    /// Shows EgitimCanvas alone; it starts no tutorial step.
    /// </summary>
    public void EgitimCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        EgitimCanvas.SetActive(true);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);

    }
    /// <summary>
    /// Shows MekanCanvas alone; during a new game it sets the gate for page 5.
    /// </summary>
    public void MekanCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(true);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);

        // Page 5's hint is shown only if this handler has run during a new game by the time a
        // ShowText call happens on page 5.
        if (GirisDeger == 0)
        {
            MekanGiris = true;
            StartCoroutine(ShowText());
        }
    }

    /// <summary>
    /// Shows AlisverisCanvas alone; it starts no tutorial step.
    /// </summary>
    public void AlisverisCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(true);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);
    }

    /// <summary>
    /// Shows SertifikaCanvas alone; it starts no tutorial step.
    /// </summary>
    public void SertifikaCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(true);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);
    }

    /// <summary>
    /// Shows OkulCanvas alone; it starts no tutorial step.
    /// </summary>
    public void OkulCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(true);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);
    }

    /// <summary>
    /// Shows YasadisiCanvas alone; during a new game it sets the gate for page 7.
    /// </summary>
    public void YasadisiCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(true);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);
        // Example: with page 6 current and IsyerleriGiris set, this call retypes the page 6 hint.
        // The page 7 text appears only once the page has advanced to 7.
        if (GirisDeger == 0)
        {
            YasadisiGiris = true;
            StartCoroutine(ShowText());
        }
    }

    /// <summary>
    /// Shows TasitCanvas alone; it starts no tutorial step.
    /// </summary>
    public void TasitCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(true);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);
    }

    /// <summary>
    /// Shows ElmasAlCanvas alone; it starts no tutorial step.
    /// </summary>
    public void ElmasAlCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(true);
        MarketCanvas.SetActive(false);
    }

    /// <summary>
    /// Shows MarketCanvas alone; it starts no tutorial step.
    /// </summary>
    public void MarketCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(false);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(true);
    }
    /// <summary>
    /// Shows SilahlarCanvas alone; it starts no tutorial step.
    /// </summary>
    public void SilahlarCanvasOn()
    {
        SlotCanvas.SetActive(false);
        ZarCanvas.SetActive(false);
        IslerGirisBtnCan.SetActive(false);
        LegalCanvas.SetActive(false);
        SilahEgitimCanvas.SetActive(false);
        BeslenmeCanvas.SetActive(false);
        SilahlarCanvas.SetActive(true);
        BankaCanvas.SetActive(false);
        IsYeriCanvas.SetActive(false);
        ProfilCanvas.SetActive(false);
        SaglikCanvas.SetActive(false);
        EgitimCanvas.SetActive(false);
        MekanCanvas.SetActive(false);
        AlisverisCanvas.SetActive(false);
        OyunAlaniCanvas.SetActive(false);
        EvCanvas.SetActive(false);
        SertifikaCanvas.SetActive(false);
        OkulCanvas.SetActive(false);
        YasadisiCanvas.SetActive(false);
        TasitCanvas.SetActive(false);
        ElmasAlCanvas.SetActive(false);
        MarketCanvas.SetActive(false);
    }




    // Update is called once per frame
    void Update()
    {
        
    }

}
