/*
 * Holds the confirmation form data for a future entity: a guid, an e-mail, a confirmation code and
 * a password. Email, Code and Password carry DataAnnotations checks with French messages. Guid has
 * none.
 */
using System.ComponentModel.DataAnnotations;

namespace wPostGet_Family;

/// <summary>
/// Gère les données envoyées par le formulaire de saisie d'un futur
/// </summary>
public class FutureEntity_ValidationCodeJson
{
    public string Guid { get; set; }

    [Required(ErrorMessage = "L'adresse e-mail obligatoire")]
    [EmailAddress(ErrorMessage = "L'adresse e-mail saisie est incorrecte.")]
    public string Email { get; set; }

    [Required(ErrorMessage = "Le code de confirmation est obligatoire")]
    public string Code { get; set; }

    [Required(ErrorMessage = "Le mot de passe est obligatoire")]
    public string Password { get; set; }

    /// <summary>
    /// Leaves every field null, so a DataAnnotations validator reports all three required messages
    /// on an empty instance.
    /// </summary>
    public FutureEntity_ValidationCodeJson()
    {
    }

    public FutureEntity_ValidationCodeJson(string guid, string email, string code, string password)
    {
        Guid = guid;
        Email = email;
        Code = code;
        Password = password;
    }
}
