namespace wPostGet_Family
{
    /// <summary>
    /// Rules the family has to accept, with the extra data used when acceptance goes through a
    /// code.
    /// </summary>
    public class RulesJson
    {
        /// <summary>
        /// Liste des règles à valider
        /// </summary>
        public List<RuleJson> RulesToValidList { get; set; }

        /// <summary>
        /// Liste des règles susceptibles d'être validées par une décision client
        /// </summary>
        public List<RuleJson> RefusableList { get; set; }

        #region reprises pour la procédure de signature

        public DateTime SendDate { get; set; } //Date à laquelle le code de validation a été envoyé

        public bool OnLogin { get; set; } //Règle à valider au login

        public bool WithCode { get; set; } //prise en compte de la validation à partir d'un code

        #endregion

        public RulesJson()
        {
            RulesToValidList = new List<RuleJson>();
        }
    }

    public class RuleJson
    {
        /// <summary>
        /// Intitulé de la règle
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// MAJOUR version de la règle
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// lien renvoyant vers le pdf correspondant
        /// </summary>
        public string Link { get; set; }

        public string ShortLabel { get; set; }

        public bool OnLogin { get; set; }

        public bool ToUpdate { get; set; }

        public int[] Services { get; set; }

        /// <summary>
        /// Relative link for in-browser viewing; inline=1 asks for display instead of download.
        /// Link is put in the query string unescaped.
        /// </summary>
        public string LinkForNav()
        {
            return $"../api/all/files/publicfile?path=Rules&file={Link}&inline=1";
        }

        /// <summary>
        /// Absolute link for e-mails built from the given host, without inline so it downloads.
        /// Host must not end with a slash or the path gets a double one.
        /// </summary>
        public string LinkForMail(string host)
        {
            return $"{host}/api/all/files/publicfile?path=Rules&file={Link}";
        }
    }
}
