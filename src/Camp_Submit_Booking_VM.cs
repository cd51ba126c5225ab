/*
 * Request body naming one activity and the entity ids to book on it.
 */
namespace wPostGet_Family
{
    public class Camp_Submit_Booking_VM
    {
        public int ActivityId { get; set; }
        public List<int> EntityIdList { get; set; }

    }
}
