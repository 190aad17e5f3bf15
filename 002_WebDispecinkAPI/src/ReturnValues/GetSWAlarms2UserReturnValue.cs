/*
 * Wraps the integer result code of the web-service call that gets software alarms for a user. The
 * constructor passes the code to the base, fills errorReturnValues with texts for -1 to -4, and
 * only then calls SetError with the same code.
 */
namespace BrasaLor.Webdispecink.Api {
	public sealed class GetSWAlarms2UserReturnValue : ReturnValueBase<int> {

    #region constructors
        public GetSWAlarms2UserReturnValue(
            int code
            ) : base(code) {

                               // In order, -1 to -4 mean: user not logged in, user lacks admin
                               // rights, user has no rights to the given vehicle, value not given.
                               errorReturnValues.Add(-1, "uživatel nepřihlášen");
                               errorReturnValues.Add(-2, "uživatel nemá práva admin");
                               errorReturnValues.Add(-3, "uživatel nemá práva na dané vozidlo");
                               errorReturnValues.Add(-4, "nezadáno");


                               // Runs after every Add, so all four texts are in the table when the
                               // code is handed over.
                               SetError(code);
        }
    #endregion constructors
    #region process return value methods
    #endregion process return value methods
    #region private & protected properties, fields
    #endregion private & protected properties, fields
    #region public properties
    #endregion public properties
    #region private & protected methods
    #endregion private & protected methods
    #region public methods
    #endregion public methods
    }
} // BrasaLor.Webdispecink.Api
