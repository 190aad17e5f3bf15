/*
 * Process-wide holder of the signed-in user, created once through double-checked locking;
 * FileDBHelper.LoginAsync sets LoggedUser after a successful sign-in.
 */
namespace WDFileAgent.Gui
{
    public class Instances
    {
        static readonly object sync = new object();
        /// <summary>
        /// The field is volatile so that a thread which skips the lock sees a fully built instance.
        /// </summary>
        private static volatile Instances instance;

        public LoggedUser LoggedUser { get; set; }

        public static Instances Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (sync)
                    {
                        if (instance == null)
                        {
                            instance = new Instances();
                        }
                    }
                }

                return instance;
            }
        }
    }
}
