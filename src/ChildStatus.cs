namespace wPostGet_Family
{
    /// <summary>
    /// Principal statut d'un enfant
    /// </summary>
    public enum ChildStatus
    {
        none = 0, // par défaut
        bornNoGood = 1, // âgé d'au moins 3 mois ou une date de naissance trop éloignée
        waitList = 2, // en liste d'attente
        register = 3, // inscrit dans au moins une structure
        notAvailable = 4 // n'est pas disponible actuellement
    }
}
