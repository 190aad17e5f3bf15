namespace BrasaLor.Webdispecink.Api {
	/// <summary>
	/// Třída uchovávající hodnotu, kterou webová služba vrátí jako informaci o výsledku volání určité metody.
	/// </summary>
	/// <remarks>
	/// Třída by mela zapouzdřovat strukturu, kterou webová služba vrací.
	/// </remarks>
    public class UpdateBookReturnValue: ReturnValueBase<int> {
    #region constructors
        /// <summary>
        /// Registers seven failure codes, -1 to -7, covering login, permission, vehicle lookup, an
        /// offline check, a locked book, the date and the odometer readings. Zero has no entry.
        /// </summary>
        public UpdateBookReturnValue(
            int code
            ) :base(code)
        {
            errorReturnValues.Add(-1, "Problém při přihlá\u009Ašení.");
            errorReturnValues.Add(-2, "Nemáte právo vkládat jízdy.");
            errorReturnValues.Add(-3, "Vozidlo nenalezeno.");
            errorReturnValues.Add(-4, "Vozidlo není offline.");
            errorReturnValues.Add(-5, "Zamčená kniha jízd nebo nebo chybějící oprávnění.");
            errorReturnValues.Add(-6, "Nesprávně zadané datum.");
            errorReturnValues.Add(-7, "Nesprávně zadané stavy tachometru.");
            
            // Stays after the last Add so that all seven codes exist when the code is passed on.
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
