/*
 * Checks each job of the family library with xUnit. It covers the kind-specific messages from
 * ExchangeJson.GetErrors, the data-annotation rules on the code form run as model binding runs
 * them, the hidden inputs built from bank post parameters, the two rule-document links, an
 * enrolment clone that owns its days array, and a cart round trip through System.Text.Json.
 * Message lists are compared with Assert.Equal, so each assertion also fixes the order in which
 * the messages come out.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using AmiCommun;
using AmiLite.Enums;
using Xunit;

namespace wPostGet_Family.Tests
{
    /// <summary>
    /// One test for each job of the library, then the rules that GetErrors and the code form rest on.
    /// </summary>
    public class JobsTests
    {
        /// <summary>
        /// Several expected arrays share these texts, and they must match the library's wording
        /// character for character.
        /// </summary>
        const string Children = "Merci de renseigner au moins un enfant";
        const string Details = "Le champ \"détail\" doit être rempli";

        /// <summary>
        /// Web defaults give camelCase names and case-insensitive reading, which the "govs" and
        /// "activityId" literals below depend on.
        /// </summary>
        static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

        static List<string> Validate(FutureEntity_ValidationCodeJson model)
        {
            var results = new List<ValidationResult>();
            // Passing true runs every attribute, not just Required, so the email-format check
            // fires too. The bool result is dropped because an empty list already means valid.
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            // Only the messages are kept, in the validator's order, so tests compare plain
            // strings.
            return results.Select(x => x.ErrorMessage).ToList();
        }

        [Fact]
        public void GetErrors_FilledFormHasNone_EmptyFormGivesItsKindsMessages()
        {
            var day = new DateTime(2026, 12, 14);
            // Start and end share a day, with hours 8 then 9, so neither the date check nor the
            // hour check fires.
            var filled = new ExchangeJson("Léa", ExchangeChoices.Paiement, day, day.AddHours(8), day, day.AddHours(9), null, null);

            Assert.Empty(filled.GetErrors());
            // An empty Paiement form gives three messages in this order: children, dates, hours.
            Assert.Equal(new[] { Children, "Les dates doivent être renseignées", "Les heures doivent être renseignées" },
                new ExchangeJson { ClientChoice = ExchangeChoices.Paiement }.GetErrors());
        }

        [Fact]
        public void GetErrors_EndBeforeStart_GivesDateAndHourMessages()
        {
            var day = new DateTime(2026, 12, 14);
            // A child is given, but the end date is a day before the start and end hour 9 is
            // before 10, so only the two ordering messages remain.
            var model = new ExchangeJson("Léa", ExchangeChoices.LettreGenerique, day, day.AddHours(10), day.AddDays(-1), day.AddHours(9), null, null);

            Assert.Equal(new[] { "La date de fin ne peut pas être inférieure à la date de début", "L'heure de fin ne peut pas être inférieure à l'heure de début" },
                model.GetErrors());
        }

        [Fact]
        public void GetErrors_OtherKinds_CheckOnlyTheirOwnFields()
        {
            Assert.Equal(new[] { Children, "Le numéro de facture doit être renseigné", Details },
                new ExchangeJson { ClientChoice = ExchangeChoices.EnfantsEtFactures }.GetErrors());
            // Filling the child, invoice number and detail clears every message for this kind.
            Assert.Empty(new ExchangeJson { ClientChoice = ExchangeChoices.EnfantsEtFactures, ChildsStr = "Léa", InvoiceNumber = "F12", Details = "x" }.GetErrors());
            Assert.Equal(new[] { Children, Details }, new ExchangeJson { ClientChoice = ExchangeChoices.SecteursEtServices }.GetErrors());
            // The value 99 matches no kind, so no field is checked and the list is empty.
            Assert.Empty(new ExchangeJson { ClientChoice = (ExchangeChoices)99 }.GetErrors());
        }

        [Fact]
        public void ValidationCode_FilledPasses_MalformedEmailFails()
        {
            Assert.Empty(Validate(new FutureEntity_ValidationCodeJson(null, "parent@example.org", "1234", "secret")));
            // Only the email differs from the call above, so the single message comes from the
            // email-format rule.
            Assert.Equal(new[] { "L'adresse e-mail saisie est incorrecte." },
                Validate(new FutureEntity_ValidationCodeJson(null, "parent.example.org", "1234", "secret")));
        }

        /// <summary>
        /// Each row leaves one field missing. The empty code string counts as missing just as null
        /// does for the other fields.
        /// </summary>
        [Theory]
        [InlineData(null, "1234", "secret", "L'adresse e-mail obligatoire")]
        [InlineData("parent@example.org", "", "secret", "Le code de confirmation est obligatoire")]
        [InlineData("parent@example.org", "1234", null, "Le mot de passe est obligatoire")]
        public void ValidationCode_EmptyField_GivesItsRequiredMessage(string email, string code, string password, string message)
        {
            Assert.Equal(new[] { message }, Validate(new FutureEntity_ValidationCodeJson(null, email, code, password)));
        }

        [Fact]
        public void PostParamsGetInputHidden_GivesOneHiddenInputEach()
        {
            var model = new PaymentGoToBankJson
            {
                PostParams = new List<ParamRetour>
                {
                    new ParamRetour { pName = "ref", pValue = "A1" },
                    new ParamRetour { pName = "amount", pValue = "12.50" }
                }
            };

            // The inputs come out in list order with nothing between them.
            Assert.Equal("<input type=\"hidden\" name=\"ref\" value=\"A1\"><input type=\"hidden\" name=\"amount\" value=\"12.50\">",
                model.PostParamsGetInputHidden());
        }

        [Fact]
        public void RuleLinks_PointToTheRulesFile()
        {
            var rule = new RuleJson { Link = "reglement.pdf" };

            // The nav link is relative and adds inline=1. The mail link starts with the given base
            // URL and drops inline.
            Assert.Equal("../api/all/files/publicfile?path=Rules&file=reglement.pdf&inline=1", rule.LinkForNav());
            Assert.Equal("https://famille.test/api/all/files/publicfile?path=Rules&file=reglement.pdf", rule.LinkForMail("https://famille.test"));
        }

        [Fact]
        public void EnrolmentLineClone_HasItsOwnDays()
        {
            var line = new EnrolmentLineJson(3, "Cantine", new DateTime(2026, 9, 1), new DateTime(2027, 7, 4), "01/09/2026", true, "Forfait", new[] { true, false, true, false, true });

            var clone = line.Clone();
            // The source must stay unchanged after this write, which shows Clone copies
            // DefaultDays instead of sharing the array.
            clone.DefaultDays[1] = true;

            Assert.Equal(new[] { true, false, true, false, true }, line.DefaultDays);
            Assert.Equal((3, "Cantine", line.DateF, "Forfait"), (clone.Id, clone.Service, clone.DateF, clone.Forfait));
        }

        [Fact]
        public void Json_CartRoundTrips_WithWebDefaults()
        {
            var cart = new CartJson { IsValid = true, CartQty = 1 };
            var abo = new CartAboJson { AboId = 7, Service = "Cantine" };
            abo.Resas.Add(new CartResaJson { Id = 9, DDay = new DateTime(2026, 12, 14), GroupWith = new[] { 10 } });
            var entity = new CartEntityJson { IdE = 5, Name = "Léa" };
            entity.Abos.Add(abo);
            var gov = new CartGovJson { GovId = 2, BalanceAfter = -4.5m };
            gov.Entities.Add(entity);
            cart.Govs.Add(gov);

            // The same options are used both ways, so the camelCase names map back onto the
            // properties.
            var back = JsonSerializer.Deserialize<CartJson>(JsonSerializer.Serialize(cart, Web), Web);

            var resa = back.Govs.Single().Entities.Single().Abos.Single().Resas.Single();
            Assert.Equal((true, 1, -4.5m, "Léa", 9, 10), (back.IsValid, back.CartQty, back.Govs[0].BalanceAfter, back.Govs[0].Entities[0].Name, resa.Id, resa.GroupWith.Single()));
            // A new cart writes an empty govs array, not null, so Govs starts as an empty list.
            Assert.Contains("\"govs\":[]", JsonSerializer.Serialize(new CartJson(), Web));
            // A property missing from the JSON keeps its default, so EntityIdList stays null when
            // only activityId is sent.
            Assert.Null(JsonSerializer.Deserialize<Camp_Submit_Booking_VM>("{\"activityId\":4}", Web).EntityIdList);
        }
    }
}
