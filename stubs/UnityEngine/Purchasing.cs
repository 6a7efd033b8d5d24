// A plain stand-in for Unity IAP: only the product that the store hands to IAPManager. Nothing here
// talks to a store or completes a purchase.
namespace UnityEngine.Purchasing
{
    public class Product
    {
        public ProductDefinition definition;
    }

    public class ProductDefinition
    {
        public string id;
    }
}
