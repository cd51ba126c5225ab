/*
 * Result shown after a payment callback: a title, the CashResult, a wCashRef, whether bookings
 * were validated, and the tipi_Sendurl and tipi_objet pair.
 */
using AmiCommun;
using wPostGet_All;
using wPostGet_All.Bank;

namespace wPostGet_Family
{
    public class PaymentCallbackJson
    {
        public string Title { get; set; }
        public CashResult Result { get; set; }
        public string wCashRef { get; set; }
        public bool ValidResas { get; set; }

        //tipi
        public string tipi_Sendurl { get; set; }
        public string tipi_objet { get; set; }

        public PaymentCallbackJson()
        {

        }
        /// <summary>
        /// Sets the result fields only; the tipi fields and wCashRef stay null.
        /// </summary>
        public PaymentCallbackJson(string title, CashResult result, bool validResas)
        {
            Title = title;
            Result = result;
            ValidResas = validResas;
        }
        /// <summary>
        /// Sets only the tipi pair; Title and Result stay unset and ValidResas stays false.
        /// </summary>
        public PaymentCallbackJson(string tipi_Sendurl, string tipi_objet)
        {
            this.tipi_Sendurl = tipi_Sendurl;
            this.tipi_objet = tipi_objet;
        }
    }
}
