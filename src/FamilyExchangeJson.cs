/*
 * Models a family's exchange request. FamilyExchangeJson holds the page data: children, the form
 * model, the available mail users and the chosen one. ExchangeJson is the form itself. Its
 * GetErrors checks the form against the fields required by the selected ExchangeChoices value and
 * returns French messages to display. An empty list means the form passes.
 */
using AmiLite;
using AmiLite.Enums;

namespace wPostGet_Family
{
    public class FamilyExchangeJson
    {
        public ObjetId[] Childs { get; set; }
        public ExchangeJson Model { get; set; }
        public MailUser SelectedEmail { get; set; }
        public MailUser[] Mails { get; set; }

        public FamilyExchangeJson()
        {
            
        }

        /// <summary>
        /// SelectedEmail is not set here and stays null until assigned.
        /// </summary>
        public FamilyExchangeJson(ObjetId[] childs, ExchangeJson model, MailUser[] mails)
        {
            Childs = childs;
            Model = model;
            Mails = mails;
        }
    }

    public class ExchangeJson
    {
        /// <summary>
        /// Starts empty rather than null; GetErrors treats both the same, as no child selected.
        /// </summary>
        public string ChildsStr { get; set; } = "";
        public ExchangeChoices ClientChoice { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime BeginHours { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime EndHours { get; set; }
        public string InvoiceNumber { get; set; }
        public string Details { get; set; }

        public ExchangeJson()
        {
            
        }

        public ExchangeJson(string childsStr, ExchangeChoices clientChoice, DateTime beginDate, DateTime beginHours, DateTime endDate, DateTime endHours, string invoiceNumber, string details)
        {
            ChildsStr = childsStr;
            ClientChoice = clientChoice;
            BeginDate = beginDate;
            BeginHours = beginHours;
            EndDate = endDate;
            EndHours = endHours;
            InvoiceNumber = invoiceNumber;
            Details = details;
        }

        /// <summary>
        /// Each check adds its own message independently, so several messages can come back
        /// together. A choice with no case below returns an empty list.
        /// </summary>
        public List<string> GetErrors()
        {
            var errors = new List<string>();

            switch (ClientChoice)
            {
                // Payment and generic letter share one set of checks: children, both dates, both
                // hours, and the order of each pair.
                case ExchangeChoices.Paiement:
                case ExchangeChoices.LettreGenerique:
                    if (string.IsNullOrEmpty(ChildsStr))
                    {
                        errors.Add("Merci de renseigner au moins un enfant");
                    }
                    // Unset DateTime fields keep DateTime.MinValue, which counts as missing.
                    // MinValue sorts before any date, so a set BeginDate with an unset EndDate
                    // also adds the order message below.
                    if (BeginDate == DateTime.MinValue || EndDate == DateTime.MinValue)
                    {
                        errors.Add("Les dates doivent être renseignées");
                    }
                    if (BeginHours == DateTime.MinValue || EndHours == DateTime.MinValue)
                    {
                        errors.Add("Les heures doivent être renseignées");
                    }

                    if (BeginDate > EndDate)
                    {
                        errors.Add("La date de fin ne peut pas être inférieure à la date de début");
                    }
                    // Compares full DateTime values, so the date part of the hour fields counts
                    // too: 08:00 on a later day is greater than 17:00 on an earlier day.
                    if (BeginHours > EndHours)
                    {
                        errors.Add("L'heure de fin ne peut pas être inférieure à l'heure de début");
                    }

                    break;

                // Needs children, an invoice number and details; no date or hour is checked for
                // this choice.
                case ExchangeChoices.EnfantsEtFactures:
                    if (string.IsNullOrEmpty(ChildsStr))
                    {
                        errors.Add("Merci de renseigner au moins un enfant");
                    }
                    if (string.IsNullOrEmpty(InvoiceNumber))
                    {
                        errors.Add("Le numéro de facture doit être renseigné");
                    }
                    if (string.IsNullOrEmpty(Details))
                    {
                        errors.Add("Le champ \"détail\" doit être rempli");
                    }
                    break;
                // Same checks as the invoice case, without the invoice number.
                case ExchangeChoices.SecteursEtServices:
                    if (string.IsNullOrEmpty(ChildsStr))
                    {
                        errors.Add("Merci de renseigner au moins un enfant");
                    }
                    if (string.IsNullOrEmpty(Details))
                    {
                        errors.Add("Le champ \"détail\" doit être rempli");
                    }
                    break;
            }

            return errors;
        }

        
        
    }
}
