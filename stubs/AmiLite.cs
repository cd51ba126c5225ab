// Stand-in for the outside library AmiLite: holds only what wPostGet_Family uses.

namespace AmiLite
{
    public class ObjetId
    {
    }

    public class MailUser
    {
    }

    public class ApiUser
    {
    }
}

namespace AmiLite.HtmlOptions
{
    public enum WebColor
    {
    }
}

namespace AmiLite.Enums
{
    /// <summary>
    /// Kind of message the family sends to the service.
    /// </summary>
    public enum ExchangeChoices
    {
        Paiement,
        LettreGenerique,
        EnfantsEtFactures,
        SecteursEtServices
    }

    public enum wRefillMode
    {
    }

    public enum PresenceCode
    {
    }

    public enum Slot_Desc
    {
    }

    public enum Payment_Type
    {
    }

    public enum BillingPaymentStatus
    {
    }
}
