/*
 * Login reply pairing the family user with its navigation bar menus.
 */
using AmiLite;
using wPostGet_All;

namespace wPostGet_Family
{

    #region client json

    public class LoginUserMenuJson
    {
        public ApiUser Family { get; set; }
        public NavBarJson Menus { get; set; }
    }

    #endregion
}
