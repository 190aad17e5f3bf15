namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for one user account with contact details, a validity window, access lists
    /// and many switches. Each switch is an int, not a bool, so values other than 0 and 1 are
    /// accepted without complaint.
    /// </summary>
    public class WDS_UserItem
    {
        public int IdUser { get; set; }
        public string Username { get; set; }
        public string Pwd { get; set; }
        public int ChangePwd { get; set; }
        public int UserRights { get; set; }
        /// <summary>
        /// ValidFrom and ValidTo are unparsed strings, so nothing enforces that one comes before
        /// the other.
        /// </summary>
        public string ValidFrom { get; set; }
        public string ValidTo { get; set; }
        /// <summary>
        /// Cargroups, CarsRead and CarsWrite are single strings rather than lists, and any format
        /// inside them is not parsed here.
        /// </summary>
        public string Cargroups { get; set; }
        public string CarsRead { get; set; }
        public string CarsWrite { get; set; }
        public string Email { get; set; }
        public string Mobil { get; set; }
        public string PersCode { get; set; }
        public string Layer { get; set; }
        /// <summary>
        /// SendSMS, MaxSMS and PageLimit are ints with no range check, so zero or negative values
        /// are stored as given.
        /// </summary>
        public int SendSMS { get; set; }
        public int MaxSMS { get; set; }
        public int PageLimit { get; set; }
        public int CarRental { get; set; }
        public string Note { get; set; }
        public int ShowLogBook { get; set; }
        public int ShowOdom { get; set; }
        public int ShowMap { get; set; }
        public int BFullEdit { get; set; }
        public int BDriver { get; set; }
        public int BPurpose { get; set; }
        public int BPurposeSelect { get; set; }
        public int BPrivate { get; set; }
        public int BPrivate10 { get; set; }
        public int BPrivate01 { get; set; }
        public int BOdom { get; set; }
        public int BNote { get; set; }
        public int BInfoF { get; set; }
        public int BInsert { get; set; }
        public int BInsert0 { get; set; }
        public int BInsert1 { get; set; }
        public int BConnect { get; set; }
        public int BDelete { get; set; }
        public int EditDriver { get; set; }
        public int EditCarView { get; set; }
        public int EditBookView { get; set; }
        public int EditCosts { get; set; }
        public int EditCostsOwn { get; set; }
        public int ShowPrivateR { get; set; }
        public string UsFirstName { get; set; }
        public string UsLastName { get; set; }
        public string UsGroupName { get; set; }
        public int UsBlock { get; set; }
        public int IdAgent { get; set; }
        /// <summary>
        /// The two timestamp fields are strings, and nothing here parses or compares them.
        /// </summary>
        public string UsTimeStampChangedCars { get; set; }
        public string UsTimeStampChangedDrivers { get; set; }
    }
}
