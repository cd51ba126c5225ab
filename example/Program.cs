using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using AmiCommun;
using AmiLite.Enums;
using wPostGet_Family;

// Calls each job of the library on its own sample data and prints what it returns.

var day = new DateTime(2026, 12, 14);

// 1. The family's message form, checked for its kind.
Console.WriteLine("1. ExchangeJson.GetErrors()");
foreach (var form in new[]
         {
             new ExchangeJson("Léa", ExchangeChoices.Paiement, day, day.AddHours(8), day, day.AddHours(17), null, null),
             new ExchangeJson { ClientChoice = ExchangeChoices.EnfantsEtFactures }
         })
{
    var errors = form.GetErrors();
    Console.WriteLine($"  {form.ClientChoice}: {(errors.Count == 0 ? "no error" : errors.Count + " error(s)")}");
    errors.ForEach(x => Console.WriteLine($"    {x}"));
}

// 2. The code form, checked as model binding does.
Console.WriteLine("2. FutureEntity_ValidationCodeJson");
foreach (var code in new[]
         {
             new FutureEntity_ValidationCodeJson(null, "parent@example.org", "1234", "secret"),
             new FutureEntity_ValidationCodeJson(null, "parent.example.org", null, "secret")
         })
{
    var results = new List<ValidationResult>();
    var valid = Validator.TryValidateObject(code, new ValidationContext(code), results, true);
    Console.WriteLine($"  {code.Email}: {(valid ? "valid" : "invalid")}");
    results.ForEach(x => Console.WriteLine($"    {x.ErrorMessage}"));
}

// 3. The hidden inputs posted to the bank.
Console.WriteLine("3. PaymentGoToBankJson.PostParamsGetInputHidden()");
var bank = new PaymentGoToBankJson
{
    PostParams = new List<ParamRetour>
    {
        new ParamRetour { pName = "ref", pValue = "A1" },
        new ParamRetour { pName = "amount", pValue = "12.50" }
    }
};
Console.WriteLine($"  {bank.PostParamsGetInputHidden()}");

// 4. Links to a rule's document.
Console.WriteLine("4. RuleJson links");
var rule = new RuleJson { Label = "Règlement intérieur", Link = "reglement.pdf" };
Console.WriteLine($"  nav:  {rule.LinkForNav()}");
Console.WriteLine($"  mail: {rule.LinkForMail("https://famille.example.org")}");

// 5. A copy of an enrolment line with its own days.
Console.WriteLine("5. EnrolmentLineJson.Clone()");
var line = new EnrolmentLineJson(3, "Cantine", new DateTime(2026, 9, 1), new DateTime(2027, 7, 4), "01/09/2026", true, "Forfait", new[] { true, false, true, false, true });
var clone = line.Clone();
clone.DefaultDays[1] = true;
Console.WriteLine($"  source: {string.Join(", ", line.DefaultDays)}");
Console.WriteLine($"  clone:  {string.Join(", ", clone.DefaultDays)}");

// 6. A cart carried as JSON with the web defaults and read back.
Console.WriteLine("6. CartJson as JSON");
var abo = new CartAboJson { AboId = 7, Service = "Cantine", BeginDate = day, EndDate = day.AddDays(4) };
abo.Resas.Add(new CartResaJson { Id = 9, DDay = day, H1 = 690, H2 = 810 });
abo.Resas.Add(new CartResaJson { Id = 10, DDay = day.AddDays(1), H1 = 690, H2 = 810 });
var entity = new CartEntityJson { IdE = 5, Name = "Léa" };
entity.Abos.Add(abo);
var gov = new CartGovJson { GovId = 2, GovName = "Mairie", BalanceBefore = 10m, BalanceAfter = -4.5m };
gov.Entities.Add(entity);
var cart = new CartJson { IsValid = true, CartQty = 2 };
cart.Govs.Add(gov);

var web = new JsonSerializerOptions(JsonSerializerDefaults.Web);
var json = JsonSerializer.Serialize(cart, web);
Console.WriteLine($"  {json}");
var back = JsonSerializer.Deserialize<CartJson>(json, web);
Console.WriteLine($"  bookings read back: {back.Govs.SelectMany(g => g.Entities).SelectMany(e => e.Abos).Sum(a => a.Resas.Count)}");
