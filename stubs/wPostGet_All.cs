// Stand-in for the sibling project wPostGet_All: holds only what wPostGet_Family uses.

namespace wPostGet_All
{
    public class BookingHolidayJson
    {
        public class BookingHolidayCampUserJson
        {
        }
    }

    public class Billing_InvCashDetailJson
    {
    }

    public class NurseryPreRegStructureJson
    {
    }

    public class NurseryPreRegList_LineJson
    {
    }

    public class NavBarJson
    {
    }
}

namespace wPostGet_All.Bank
{
    public enum CashResult
    {
    }
}
