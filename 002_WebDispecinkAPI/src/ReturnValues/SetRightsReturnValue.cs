namespace BrasaLor.Webdispecink.Api {
    /// <summary>
    /// Třída uchovávající hodnotu, kterou webová služba vrátí jako informaci o výsledku volání určité metody.
    /// </summary>
    /// <remarks>
    /// Třída by mela zapouzdřovat strukturu, kterou webová služba vrací.
    /// </remarks>
    public class SetRightsReturnValue : ReturnValueBase<int> {
        #region constructors
        /// <summary>
        /// Here 0 is a failure code (login), not success. The meaning of -1 and -2 differs from the
        /// alarm classes, so these tables cannot be shared between types.
        /// </summary>
        public SetRightsReturnValue(
            int code
            )
            : base(code) {
            errorReturnValues.Add(0, "\tuživatele nebylo možno přihlásit");
            errorReturnValues.Add(-1, "uživatel nemá práva admin");
            errorReturnValues.Add(-2, "skupina nepatří do firmy");
  
            // Runs after all three codes are registered, so a code of 0 is already in the table
            // when it is passed on.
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
