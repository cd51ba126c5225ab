// Stand-in for the outside library AmiCommun: holds only what wPostGet_Family uses.

namespace AmiCommun
{
    /// <summary>
    /// A name and value posted to the bank.
    /// </summary>
    public class ParamRetour
    {
        public string pName { get; set; }
        public string pValue { get; set; }
    }
}
