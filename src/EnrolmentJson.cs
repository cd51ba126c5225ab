/*
 * Holds one student's enrolment view: a name and a list of subscription lines. Each line has a
 * service, a date range, a first-entry date, enabled and hidden flags, a package label and a
 * per-weekday default pattern. Lines are copied with Clone, which gives the copy its own weekday
 * array.
 */
namespace wPostGet_Family
{
    public class EnrolmentJson
    {
        public string StudentName { get; set; }

        /// <summary>
        /// Ligne abos incluant les lignes résas
        /// </summary>
        public List<EnrolmentLineJson> AboLines { get; set; }

        public EnrolmentJson()
        {
            
        }

        public EnrolmentJson(string studentName, List<EnrolmentLineJson> aboLines)
        {
            StudentName = studentName;
            AboLines = aboLines;
        }
    }

    public class EnrolmentLineJson
    {
        public int Id { get; set; }

        public string Service { get; set; }
        public DateTime DateD { get; set; }
        public DateTime DateF { get; set; }

        /// <summary>
        /// Date de la première saisie
        /// </summary>
        public string DateU { get; set; }

        public bool Enabled { get; set; }

        /// <summary>
        /// Defaults to true, so a line built by either constructor starts hidden until the caller
        /// sets it to false.
        /// </summary>
        public bool Hide { get; set; } = true;

        /// <summary>
        /// Forfait servicce et résa
        /// </summary>
        public string Forfait { get; set; }

        /// <summary>
        /// lundi mardi mercredi jeudi vendredi
        /// </summary>
        public bool[] DefaultDays { get; set; }

        public EnrolmentLineJson()
        {
        }

        public EnrolmentLineJson(int id, string libel, DateTime dateD, DateTime dateF, string dateU, bool enabled,
            string forfait, bool[] defaultDays)
        {
            Id = id;
            Service = libel;
            DateD = dateD;
            DateF = dateF;
            DateU = dateU;
            Enabled = enabled;
            Forfait = forfait;
            DefaultDays = defaultDays;
        }

        public EnrolmentLineJson Clone()
        {
            var clone = (EnrolmentLineJson) MemberwiseClone();
            // MemberwiseClone shares the array reference, so the array is copied on its own;
            // editing the copy's days then leaves the source line unchanged. DefaultDays must be
            // non-null here.
            clone.DefaultDays = (bool[]) DefaultDays.Clone();
            return clone;
        }
    }
}
