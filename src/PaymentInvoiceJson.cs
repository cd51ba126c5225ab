/*
 * Payment view of one invoice for a government: ids, payment status, amount and total, refill
 * mode, payment type, menu and structure texts, and title references.
 */
using AmiLite.Enums;

namespace wPostGet_Family
{
    public class PaymentInvoiceJson
    {
        public int GovId { get; set; }
        public int InvoiceId { get; set; }

        public BillingPaymentStatus InvoiceStatus { get; set; }

        public decimal Amount { get; set; }
        public decimal TotalAmount { get; set; }

        public wRefillMode RefillMode { get; set; }
        public Payment_Type PaymentType { get; set; }

        public string OrderBalanceMenu { get; set; }
        public string StructureNameLeLa { get; set; }

        public string TitreNumCli { get; set; }
        public string TitreRef { get; set; }
    }
}
