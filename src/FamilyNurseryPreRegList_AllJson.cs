/*
 * Page data for a family's nursery pre-registration list: structures, lines, an AssMatId and rule
 * text to validate.
 */
using wPostGet_All;

namespace wPostGet_Family;

public class FamilyNurseryPreRegList_AllJson
{
    public NurseryPreRegStructureJson[] Structures { get; set; }
    public NurseryPreRegList_LineJson[] Lines { get; set; }
    public int AssMatId { get; set; }

    public string RuleToValidate { get; set; }
}
