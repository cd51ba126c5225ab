using AmiLite.Enums;

namespace wPostGet_Family
{

    #region json client


    /// <summary>
    /// Json pour le retour des comptes balance
    /// </summary>
    public class OrderBalanceJson
    {
        public bool RulesPending { get; set; } //le client doit valider les règles


        /// <summary>
        /// When true, every other value in this object must be ignored.
        /// </summary>
        public bool Anomaly { get; set; } //anomalie dans le json => toutes les données orderbalance doivent être considérées comme caduques
        public bool wResaAnomaly { get; set; } //anomalie possible sur les résa
        public int GovId { get; set; } //entité id du gouvernement
        public string StructureName { get; set; }
        public OrderBalanceAboJson[] Abos { get; set; }
        public decimal Balance { get; set; }
        /// <summary>
        /// Balance once the bookings are counted, as opposed to Balance.
        /// </summary>
        public decimal BalanceWithResas { get; set; } // illimité;solde avant saisie actuelle;solde après saisie actuelle


        public decimal PaymentMini { get; set; }
        public Payment_Type PaymentType { get; set; }



        /// <summary>
        /// Parameterless constructor for deserialization; RulesPending and wResaAnomaly are never
        /// set by the other constructor.
        /// </summary>
        public OrderBalanceJson()
        {

        }
        public OrderBalanceJson(bool anomaly, string structureName, OrderBalanceAboJson[] abos, decimal balance, decimal balanceWithResas, decimal paymentMini, int govId, Payment_Type paymentType)
        {
            Anomaly = anomaly;
            StructureName = structureName;
            Abos = abos;
            Balance = balance;
            BalanceWithResas = balanceWithResas;
            PaymentMini = paymentMini;
            GovId = govId;
            PaymentType = paymentType;
        }
    }


    /// <summary>
    /// Ligne du tableau reprenant les abonnements
    /// One line per child subscription, with its validity period.
    /// </summary>
    public class OrderBalanceAboJson
    {
        public string ChildName { get; set; }
        public string AboName { get; set; }
        public DateTime DateBegin { get; set; }
        public DateTime DateEnd { get; set; }

        public OrderBalanceAboJson()
        {

        }
        public OrderBalanceAboJson(string childName, string aboName, DateTime dateBegin, DateTime dateEnd)
        {
            ChildName = childName;
            AboName = aboName;
            DateBegin = dateBegin;
            DateEnd = dateEnd;
        }
    }


    #endregion
}
