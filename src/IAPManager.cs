/*
 * Credits a fixed AddElmas amount to the shared Nesneler instance when a completed purchase's
 * product id matches one of six known ids.
 */
using UnityEngine;
using UnityEngine.Purchasing;

public class IAPManager : MonoBehaviour
{
    public void OnPurchaseCompleted(Product product)
    {
        // A null product credits nothing.
        if (product != null)
        {
            // Ids must match exactly, and case matters, so "elmas_500" adds 500 while any unlisted
            // id adds nothing.
            switch (product.definition.id)
            {
                case "elmas_80":
                    Singleton<Nesneler>.Instance.AddElmas(80);
                    break;
                case "elmas_500":
                    Singleton<Nesneler>.Instance.AddElmas(500);
                    break;
                case "elmas_1200":
                    Singleton<Nesneler>.Instance.AddElmas(1200);
                    break;
                case "elmas_2500":
                    Singleton<Nesneler>.Instance.AddElmas(2500);
                    break;
                case "elmas_6500":
                    Singleton<Nesneler>.Instance.AddElmas(6500);
                    break;
                case "elmas_14000":
                    Singleton<Nesneler>.Instance.AddElmas(14000);
                    break;
            }
        }
    }
}
