/*
 * Every frame, this picks a hint message and a status label from the age and language values on
 * the shared Nesneler singleton, and writes both back to that same object. Update casts yas to int
 * to choose an age stage. It then uses DilDegeri to choose a language: 0 is Turkish, 1 English and
 * 2 Russian. The chosen strings are stored in UstBildirim and statudurumu, where other code can
 * read them. Since the writes happen each frame, any other value put into these two fields is
 * replaced on the next frame whenever DilDegeri is 0, 1 or 2.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class UstBildirim : MonoBehaviour {

    int Dildegeri;
    
    void Start()
    {
        
    }
    // Update is called once per frame
    void Update()
    {
        // Each Singleton<Nesneler>.Instance access runs the singleton getter. If no instance is
        // cached, it searches the scene for a Nesneler and creates a new GameObject holding one if
        // none is found, so this line still works without a placed Nesneler. If yas holds a
        // fractional value, the int cast truncates toward zero, so 18.9 selects case 18 and 19.0
        // selects case 19.
        switch ((int)Singleton<Nesneler>.Instance.yas)
        {
            // Age 18 is the lowest listed stage. For each of the three languages it writes the
            // welcome hint together with the homeless status label.
            case 18:
                // This inner switch has no default. A DilDegeri such as 3 or -1 assigns nothing,
                // so UstBildirim and statudurumu keep whatever they held before this frame.
                switch (Singleton<Nesneler>.Instance.DilDegeri)
                {
                    case 0:
                        Singleton<Nesneler>.Instance.UstBildirim = "Idle Homeless'a hoşgeldin. Oyun boyunca bu panelden yardım alabilirsiniz.";
                        Singleton<Nesneler>.Instance.statudurumu = "EVSIZ";
                        break;
                    case 1:
                        Singleton<Nesneler>.Instance.UstBildirim = "Idle Homeless welcome. You can get help from this panel throughout the game.";
                        Singleton<Nesneler>.Instance.statudurumu = "HOMELESS";
                        break;
                    case 2:
                        Singleton<Nesneler>.Instance.UstBildirim = "Праздные бездомные приветствуются. Вы можете получить помощь от этой группы на протяжении всей игры.";
                        Singleton<Nesneler>.Instance.statudurumu = "БЕЗДОМНЫЙ";
                        break;
                }
                break;
            // Ages 19 and 20 write the same hint text in each language and differ only in the
            // status label they store.
            case 19:
                switch (Singleton<Nesneler>.Instance.DilDegeri)
                {
                    case 0:
                        Singleton<Nesneler>.Instance.UstBildirim = "İlkokul mezunu olarak garsonluk yapabilirsin. İşyeri almak sana düzenli kazanç sağlar unutma.";
                        Singleton<Nesneler>.Instance.statudurumu = "ÇALIŞAN";
                        break;
                    case 1:
                        Singleton<Nesneler>.Instance.UstBildirim = "You can be a waitress at primary school. Don't forget getting a workplace gives you regular earnings.";
                        Singleton<Nesneler>.Instance.statudurumu = "WORKING";
                        break;
                    case 2:
                        Singleton<Nesneler>.Instance.UstBildirim = "Ты можешь быть официанткой в начальной школе. Не забывайте, что получение рабочего места дает вам регулярный заработок.";
                        Singleton<Nesneler>.Instance.statudurumu = "РАБОЧИЙ";
                        break;
                }
                break;
            // From age 20 the status label becomes the tradesman value. Age 21 keeps that label
            // and changes only the hint.
            case 20:
                switch (Singleton<Nesneler>.Instance.DilDegeri)
                {
                    case 0:
                        Singleton<Nesneler>.Instance.UstBildirim = "İlkokul mezunu olarak garsonluk yapabilirsin. İşyeri almak sana düzenli kazanç sağlar unutma.";
                        Singleton<Nesneler>.Instance.statudurumu = "ESNAF";
                        break;
                    case 1:
                        Singleton<Nesneler>.Instance.UstBildirim = "You can be a waitress at primary school. Don't forget getting a workplace gives you regular earnings.";
                        Singleton<Nesneler>.Instance.statudurumu = "tradesman";
                        break;
                    case 2:
                        Singleton<Nesneler>.Instance.UstBildirim = "Ты можешь быть официанткой в начальной школе. Не забывайте, что получение рабочего места дает вам регулярный заработок.";
                        Singleton<Nesneler>.Instance.statudurumu = "торговец";
                        break;
                }
                break;
            // Age 21 keeps the tradesman label set for age 20 and swaps in the hint about buying
            // energy from the market.
            case 21:
                switch (Singleton<Nesneler>.Instance.DilDegeri)
                {
                    case 0:
                        Singleton<Nesneler>.Instance.UstBildirim = "Enerji çabuk mu bitiyor? Marketten sonsuz enerji satın alabilirsin.";
                        Singleton<Nesneler>.Instance.statudurumu = "ESNAF";
                        break;
                    case 1:
                        Singleton<Nesneler>.Instance.UstBildirim = "Does the energy end quickly? You can buy infinite energy from the market.";
                        Singleton<Nesneler>.Instance.statudurumu = "tradesman";
                        break;
                    case 2:
                        Singleton<Nesneler>.Instance.UstBildirim = "Энергия быстро заканчивается? Вы можете купить бесконечную энергию на рынке.";
                        Singleton<Nesneler>.Instance.statudurumu = "торговец";
                        break;
                }
                break;
            // Age 22 changes the label to the unlawful status and the hint to the illegal-work
            // message about banking money and the chance of police capture.
            case 22:
                switch (Singleton<Nesneler>.Instance.DilDegeri)
                {
                    case 0:
                        Singleton<Nesneler>.Instance.UstBildirim = "Artık yasadışı iş yapabilirsin. Yasadışı işleri yaparken paranı bankaya atmayı unutma. Polise yakalanma şansın yaptığın işe göre değişir.";
                        Singleton<Nesneler>.Instance.statudurumu = "KANUNSUZ";
                        break;
                    case 1:
                        Singleton<Nesneler>.Instance.UstBildirim = "You can do illegal business now. Don't forget to put your money in the bank when you're doing illegal work. The chance of getting to the police depends on what you do.";
                        Singleton<Nesneler>.Instance.statudurumu = "UNLAWFUL";
                        break;
                    case 2:
                        Singleton<Nesneler>.Instance.UstBildirim = "Теперь вы можете заниматься нелегальным бизнесом. Не забудьте положить свои деньги в банк, когда вы делаете незаконную работу. Шанс попасть в полицию зависит от того, что вы сделаете.";
                        Singleton<Nesneler>.Instance.statudurumu = "НЕЗАКОННЫЙ";
                        break;
                }
                break;
            // Ages 23 through 26 all store the same business-owner label in each language, and
            // only the hint text differs between them.
            case 23:
                switch (Singleton<Nesneler>.Instance.DilDegeri)
                {
                    case 0:
                        Singleton<Nesneler>.Instance.UstBildirim = "Marketten banka faizi satın alarak daha hızlı para kazanabilirsin. Oyun odasında elmas kazanabilirsin yada elmas satın alabilirsin.";
                        Singleton<Nesneler>.Instance.statudurumu = "İŞLETME SAHİBİ";
                        break;
                    case 1:
                        Singleton<Nesneler>.Instance.UstBildirim = "You can earn more money by buying bank interest at the convenience store. You can win diamonds in the games room or buy diamonds.";
                        Singleton<Nesneler>.Instance.statudurumu = "BUSINESS OWNER";
                        break;
                    case 2:
                        Singleton<Nesneler>.Instance.UstBildirim = "Вы можете заработать больше денег, покупая банковские проценты в магазине. Вы можете выиграть бриллианты в игровой комнате, или купить бриллианты.";
                        Singleton<Nesneler>.Instance.statudurumu = "ВЛАДЕЛЕЦ ПРЕДПРИЯТИЯ";
                        break;
                }
                break;
            // Age 24 keeps the business-owner label and sets the hint asking for support on Google
            // Play.
            case 24:
                switch (Singleton<Nesneler>.Instance.DilDegeri)
                {
                    case 0:
                        Singleton<Nesneler>.Instance.UstBildirim = "Google Play'de bize oy vererek destek olabilirsiniz. Oyuna eklenmesini istediğiniz bir özellik varsa bize bildirebilirsiniz.";
                        Singleton<Nesneler>.Instance.statudurumu = "İŞLETME SAHİBİ";
                        break;
                    case 1:
                        Singleton<Nesneler>.Instance.UstBildirim = "You can support us by voting on Google Play. You can let us know if you have a feature that you want added to the game.";
                        Singleton<Nesneler>.Instance.statudurumu = "BUSINESS OWNER";
                        break;
                    case 2:
                        Singleton<Nesneler>.Instance.UstBildirim = "Вы можете поддержать нас, проголосовав в Google Play. Вы можете сообщить нам, если у вас есть функция, которую вы хотите добавить в игру.";
                        Singleton<Nesneler>.Instance.statudurumu = "ВЛАДЕЛЕЦ ПРЕДПРИЯТИЯ";
                        break;
                }
                break;
            // Age 25 keeps the business-owner label and sets the hint about prioritising
            // workplaces.
            case 25:
                switch (Singleton<Nesneler>.Instance.DilDegeri)
                {
                    case 0:
                        Singleton<Nesneler>.Instance.UstBildirim = "Önceliğin iş yerlerini açmak olsun. İşyerlerini almak uzun vadede kazanç sağlar";
                        Singleton<Nesneler>.Instance.statudurumu = "İŞLETME SAHİBİ";
                        break;
                    case 1:
                        Singleton<Nesneler>.Instance.UstBildirim = "Let the priority turn the workplaces. Getting businesses in the long run";
                        Singleton<Nesneler>.Instance.statudurumu = "BUSINESS OWNER";
                        break;
                    case 2:
                        Singleton<Nesneler>.Instance.UstBildirim = "Пусть приоритет повернет рабочие места. Начало бизнеса в долгосрочной перспективе";
                        Singleton<Nesneler>.Instance.statudurumu = "ВЛАДЕЛЕЦ ПРЕДПРИЯТИЯ";
                        break;
                }
                break;
            // Age 26 is the last listed age. After this, the label moves to the businessman value
            // under default.
            case 26:
                switch (Singleton<Nesneler>.Instance.DilDegeri)
                {
                    case 0:
                        Singleton<Nesneler>.Instance.UstBildirim = "Elmas satın alarak Sağlık ve Beslenme barlarını arttırabilirsin. ";
                        Singleton<Nesneler>.Instance.statudurumu = "İŞLETME SAHİBİ";
                        break;
                    case 1:
                        Singleton<Nesneler>.Instance.UstBildirim = "By buying diamonds you can increase your Health and Nutrition bars.";
                        Singleton<Nesneler>.Instance.statudurumu = "BUSINESS OWNER";
                        break;
                    case 2:
                        Singleton<Nesneler>.Instance.UstBildirim = "Покупая алмазы, вы можете увеличить свое здоровье и питание баров.";
                        Singleton<Nesneler>.Instance.statudurumu = "ВЛАДЕЛЕЦ ПРЕДПРИЯТИЯ";
                        break;
                }
                break;
            // Default catches every age not listed above, whether below 18 or at 27 and above. For
            // example, yas 30 and yas 5 both get the watch-an-ad hint and the businessman status
            // label.
            default:
                // Like the age cases, this language switch leaves both fields unchanged when
                // DilDegeri is outside 0 to 2.
                switch (Singleton<Nesneler>.Instance.DilDegeri)
                {
                    case 0:
                        Singleton<Nesneler>.Instance.UstBildirim = "Kısa bir reklam izleyerek ücretsiz elmasını arttırabilirsin.";
                        Singleton<Nesneler>.Instance.statudurumu = "İŞ ADAMI";
                        break;
                    case 1:
                        Singleton<Nesneler>.Instance.UstBildirim = "You can increase your free diamond by watching a short ad.";
                        Singleton<Nesneler>.Instance.statudurumu = "BUSINESS MAN";
                        break;
                    case 2:
                        Singleton<Nesneler>.Instance.UstBildirim = "Вы можете увеличить свой бесплатный Алмаз, посмотрев короткое объявление.";
                        Singleton<Nesneler>.Instance.statudurumu = "ДЕЛОВОЙ ЧЕЛОВЕК";
                        break;
                }
                break;
        }
    }
}
