/*
 * Exception for errors found while reading call arguments, carrying an error code, an argument
 * character and the offending parameter text. Both shorter constructors chain to the
 * three-argument one, using '\0' and null as defaults. The Message text is built on each read from
 * the current field values, so a later setErrorArgumentId call changes what Message reports.
 */
using System;

namespace PelroTro
{
    /// <summary>
    /// Fehler beim Lesen der Aufrufargumente: der ErrorCode sagt was, das Argument-Zeichen und der Parameter
    /// wo. Die Meldung wird aus dem ErrorCode gebildet.
    /// </summary>
    public class ArgsException : Exception
    {
        /// <summary>
        /// Not readonly, so setErrorArgumentId can change it after construction; '\0' means no
        /// character was given.
        /// </summary>
        private char errorArgumentId = '\0';
        private readonly string errorParameter;
        private readonly ErrorCode errorCode;

        public ArgsException(ErrorCode errorCode) : this(errorCode, '\0', null) { }

        public ArgsException(ErrorCode errorCode, string errorParameter) : this(errorCode, '\0', errorParameter) { }

        public ArgsException(ErrorCode errorCode, char errorArgumentId, string errorParameter)
        {
            this.errorCode = errorCode;
            this.errorArgumentId = errorArgumentId;
            this.errorParameter = errorParameter;
        }

        public void setErrorArgumentId(char errorArgumentId)
        {
            this.errorArgumentId = errorArgumentId;
        }

        public override string Message
        {
            get
            {
                // Each case uses only the fields its text needs. For example, MISSING_STRING with
                // 'x' gives "Could not find string parameter for -x."
                switch (errorCode)
                {
                    case ErrorCode.OK:
                        return "TILT: Should not get here.";
                    case ErrorCode.UNEXPECTED_ARGUMENT:
                        return string.Format("Argument -{0} unexpected.", errorArgumentId);
                    case ErrorCode.MISSING_STRING:
                        return string.Format("Could not find string parameter for -{0}.", errorArgumentId);
                    case ErrorCode.INVALID_INTEGER:
                        return string.Format("Argument -{0} expects an integer but was '{1}'.", errorArgumentId, errorParameter);
                    case ErrorCode.MISSING_INTEGER:
                        return string.Format("Could not find integer parameter for -{0}.", errorArgumentId);
                    case ErrorCode.INVALID_DOUBLE:
                        return string.Format("Argument -{0} expects a double but was '{1}'.", errorArgumentId, errorParameter);
                    case ErrorCode.MISSING_DOUBLE:
                        return string.Format("Could not find double parameter for -{0}.", errorArgumentId);
                    case ErrorCode.INVALID_ARGUMENT_NAME:
                        return string.Format("'{0}' is not a valid argument name.", errorArgumentId);
                    case ErrorCode.INVALID_ARGUMENT_FORMAT:
                        // Unlike INVALID_ARGUMENT_NAME, which shows the character, this case shows
                        // errorParameter.
                        return string.Format("'{0}' is not a valid argument format.", errorParameter);
                }
                // Any code without a case above yields an empty message.
                return string.Empty;
            }
        }
    }
}
