namespace BELNOLIO.Adk
{
    /// <summary>
    /// The integration kit's table numbers. The value is what AdkCreateData takes, and it indexes the
    /// 66 data handles of GenericMapClass, so every value stays below 66.
    /// </summary>
    public enum AdkTables
    {
        None = 0,
        Customer = 1,
        Supplier = 2,
        Article = 3,
        Order = 4,
        Orderrows = 5,
        Invoice = 6,
        Offer = 7,
        SupplierInvoice = 8,
        SupplierInvoicerows = 9,
        Contact = 10,
        Countries = 11,
        Currencies = 12,
        VerificateYears = 13,
        PurchasePrice = 14,
        Seller = 15,
        Prm = 16,
        Prm2 = 17,
        DeliveryAddress = 18,
        Dispatcher = 19,
        Package = 20,
        TermsOfDelivery = 21,
    }
}
