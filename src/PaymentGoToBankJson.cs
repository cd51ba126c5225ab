/*
 * Data for handing a payment to a bank: references, three redirect URLs, modal header texts and
 * the parameters to post.
 */
using System.Linq;
using AmiCommun;

namespace wPostGet_Family
{
    public class PaymentGoToBankJson
    {
        public string BankRef { get; set; }
        public string BankComment { get; set; }

        //urls
        public string urlClientToBank { get; set; }
        public string urlBankToClient { get; set; }
        public string urlBankToApi { get; set; }

        //modal partie information
        public string TipiTitreAmount { get; set; }
        public string TipiTitreStructure { get; set; }

        public List<ParamRetour> PostParams { get; set; }


        /// <summary>
        /// Builds one hidden input per PostParams entry, in list order, with name and value
        /// inserted verbatim. An empty list gives an empty string. PostParams must be set before
        /// calling.
        /// </summary>
        public string PostParamsGetInputHidden()
        {
            return string.Concat(
                PostParams.Select(x => $"<input type=\"hidden\" name=\"{x.pName}\" value=\"{x.pValue}\">"));
        }
    }
}
