using AmiLite.Enums;

namespace wPostGet_Family
{
    /// <summary>
    /// Modèle pour le json du modal order ticket
    /// Model for the ticket ordering modal of one government.
    /// </summary>
    public class ORDER_TICKET_PAGE_MODEL
    {
        public List<string> ListActivity { get; set; }
        public List<OrderTicketJson> Model { get; set; }
        public string StructureNameLeLa { get; set; }
        public Payment_Type PaymentType { get; set; }
        public int GovId { get; set; }

        /// <summary>
        /// Parameterless constructor for deserialization; both lists stay null.
        /// </summary>
        public ORDER_TICKET_PAGE_MODEL()
        {
            
        }

        public ORDER_TICKET_PAGE_MODEL(List<string> listActivity, List<OrderTicketJson> model, string structureNameLeLa, Payment_Type paymentType, int govId)
        {
            ListActivity = listActivity;
            Model = model;
            StructureNameLeLa = structureNameLeLa;
            PaymentType = paymentType;
            GovId = govId;
        }
    }

    /// <summary>
    /// Element d'un ticket
    /// One kind of ticket that can be bought alone or in books.
    /// </summary>
    public class OrderTicketJson
    {
        public string Label { get; set; } //le label d'un ticket
        public string LabelShort { get; set; } //le label d'un ticket
        public int TicketId { get; set; } //l'id de la localisation ticket
        public int TicketBookId { get; set; } //l'id de la localisation ticket-on-book
        /// <summary>
        /// Count already held by the family, not a price.
        /// </summary>
        public int AlreadyAcquired { get; set; } //le nom d'utilisations restantes 
        /// <summary>
        /// Both additions start at zero and are never set by the constructor, so they hold only
        /// what the family enters.
        /// </summary>
        public int TicketAdd { get; set; } //le nombre de ticket ajouté à la commande
        public int TicketBookAdd { get; set; } //le nombre de carnet ajouté à la commande
        public decimal TicketPrice { get; set; } //le prix d'un ticket
        /// <summary>
        /// Price of a whole book, separate from the single ticket price, so a book total is this
        /// value and not TicketPrice times TicketBookQty.
        /// </summary>
        public decimal TicketBookPrice { get; set; } //le prix d'un carnet
        public int TicketBookQty { get; set; } //le nombre de carnet

        public OrderTicketJson()
        {
            
        }


        /// <summary>
        /// The price argument fills TicketPrice.
        /// </summary>
        public OrderTicketJson(string label, string labelShort, int ticketId, int ticketBookId, int alreadyAcquired, int ticketBookQty, decimal price, decimal ticketBookPrice)
        {
            Label = label;
            LabelShort = labelShort;
            TicketId = ticketId;
            TicketBookId = ticketBookId;
            AlreadyAcquired = alreadyAcquired;
            TicketBookQty = ticketBookQty;
            TicketPrice = price;
            TicketBookPrice = ticketBookPrice;
        }
    }
}
