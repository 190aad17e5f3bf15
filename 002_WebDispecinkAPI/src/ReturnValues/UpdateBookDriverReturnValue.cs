namespace BrasaLor.Webdispecink.Api {
    /// <summary>
    /// Result of updating the driver of trips. Here 0 is a login failure rather than success, so
    /// only values outside 0 to -3 lack a registered message.
    /// </summary>
    public class UpdateBookDriverReturnValue: ReturnValueBase<int>
    {
    #region constructors
        /* 0   uživatele nebylo možno přihlásit
           -1  uživatel nemá dostatečná oprávnění na editaci řidiče
           -2  uživatel nemá dostatečná oprávnění na konkrétní jízdy
           -3  změnu se nepodařilo zapsat do databáze*/
        public UpdateBookDriverReturnValue(
            int code
            ) :base(code)
        {
            // These entries repeat the code list in the comment above word for word; keep both in
            // step.
            errorReturnValues.Add(0, "uživatele nebylo možno přihlásit"); 
            errorReturnValues.Add(-1, "uživatel nemá dostatečná oprávnění na editaci řidiče");
            errorReturnValues.Add(-2, "uživatel nemá dostatečná oprávnění na konkrétní jízdy");
            errorReturnValues.Add(-3, "změnu se nepodařilo zapsat do databáze");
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
