using AmiLite.Enums;
using wPostGet_All;

namespace wPostGet_Family
{
    /// <summary>
    /// Snapshot of the stored cart sent to the family page; the governments list starts empty,
    /// never null, so an empty cart serializes as an empty array.
    /// </summary>
    public class CartJson
    {
        /// <summary>
        /// Message d'erreur issu du serveur sur la validité de la session liée au panier stocké.
        /// Si le message est vide, il n'y a auncun problème à signaler
        /// </summary>
        public string ServerMessage { get; set; }

        /// <summary>
        /// Indique si le panier contient des données valables 
        /// </summary>
        public bool IsValid { get; set; }

        /// <summary>
        /// Nombre de réservations dans le panier
        /// </summary>
        public int CartQty { get; set; }

        /// <summary>
        /// Liste des gouvernements présents dans le panier
        /// </summary>
        public List<CartGovJson> Govs { get; set; } = new();
    }

    /// <summary>
    /// One government's slice of the cart, carrying its balances, refill settings and the entities
    /// whose subscriptions hold the bookings.
    /// </summary>
    public class CartGovJson
    {
        public int GovId { get; set; }
        public string GovName { get; set; }

        /// <summary>
        /// Solde du compte famille avant la saisie actuelle
        /// </summary>
        public decimal BalanceBefore { get; set; }

        /// <summary>
        /// Solde du compte famille après la saisie actuelle
        /// </summary>
        public decimal BalanceAfter { get; set; }

        /// <summary>
        /// Si c'est une commande de ticket, indique pour quel bénéficiaire il est acheté
        /// </summary>
        public int GovForPayment { get; set; }

        /// <summary>
        /// Panier
        /// </summary>
        public Billing_InvCashDetailJson Basket { get; set; }

        /// <summary>
        /// Mode de recharge pour ce gouvernement
        /// </summary>
        public wRefillMode RefillMode { get; set; }

        /// <summary>
        /// Montant minimal pour le rechargement
        /// </summary>
        public decimal RefillMin { get; set; }

        /// <summary>
        /// Phrase décrivant la recharge
        /// </summary>
        public string RefillTxt { get; set; }

        /// <summary>
        /// Si vrai, le solde pour le rechargement est en positif
        /// </summary>
        public bool RefillModePositive { get; set; }

        /// <summary>
        /// Liste des entitées
        /// </summary>
        public List<CartEntityJson> Entities { get; set; } = new();
    }

    /// <summary>
    /// An entity in the cart; its subscription list starts empty so callers can add to it without a
    /// null check.
    /// </summary>
    public class CartEntityJson
    {
        public int IdE { get; set; }
        public string Name { get; set; }


        /// <summary>
        /// Liste des abonnements
        /// </summary>
        public List<CartAboJson> Abos { get; set; } = new();

    }
    /// <summary>
    /// A subscription with its period and the bookings made under it; the booking list starts
    /// empty.
    /// </summary>
    public class CartAboJson
    {
        public int AboId { get; set; }
        public string Service { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Liste des réservations
        /// </summary>
        public List<CartResaJson> Resas { get; set; } = new();
    }

    /// <summary>
    /// A single booking on one day, with its presence code and slot description.
    /// </summary>
    public class CartResaJson
    {
        public int Id { get; set; }
        public DateTime DDay { get; set; }
        public int H1 { get; set; }
        public int H2 { get; set; }
        public PresenceCode Code { get; set; }
        public Slot_Desc SlotDesc { get; set; }
        public bool FoodNo { get; set; }

        /// <summary>
        /// Not initialised, so it stays null unless set; readers must handle a missing array.
        /// </summary>
        public int[] GroupWith { get; set; }
    }
}
