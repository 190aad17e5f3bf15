/*
 * Wraps the integer result code of the web-service call that deletes book purpose settings and
 * passes it straight to the generic base class.
 */
namespace BrasaLor.Webdispecink.Api {
	internal class DelBookPurposeSettReturnValue : ReturnValueBase<int> {
    #region constructors
        /// <summary>
        /// Adds no error texts and never calls SetError, so only the base constructor handles the
        /// code.
        /// </summary>
        public DelBookPurposeSettReturnValue(
            int code
            ) : base(code) {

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
