/*
 * Carries the reply to a camp booking update: a modal payload with message, date, hour range,
 * structure, title and color, plus the activity id and the updated per-user camp list.
 */
using AmiLite;
using AmiLite.HtmlOptions;
using wPostGet_All;

namespace wPostGet_Family;

public class CampBookingUpdateReturnJson
{
    public CampBookingUpdateReturnModalJson Modal { get; set; }
    public int ActivityId { get; set; }
    public List<BookingHolidayJson.BookingHolidayCampUserJson> CampEntityList { get; set; }
}

public class CampBookingUpdateReturnModalJson
{
    public string Msg { get; set; }
    public DateTime Date { get; set; }
    public string BeginHour { get; set; }
    public string EndHour { get; set; }
    public string Structure { get; set; }

    public string Title { get; set; }

    public WebColor Color { get; set; }
}
