/*
 * Credentials kept after sign-in; FileDBHelper copies them onto the service proxy before each
 * download.
 */
namespace WDFileAgent.Gui
{
    public class LoggedUser
    {
        public LoggedUser(string company, string userName, string password)
        {
            Company = company;
            UserName = userName;
            Password = password;
        }

        public string Company { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }
    }
}
