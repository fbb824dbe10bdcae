/* Exception Code Schema
 *
 * Source: The class that throws the exception
 * Type: Type of error
 * Details: Details of the error
 *
 * 1 Byte for Source, 1 Byte for Type and a variable length for Details.
 * Address: 0x[Source][Type][Details]
 *
 * ExceptionSources:
 * 0x01 - LoginService
 * 0x02 - ProfileService
 * 0x11 - NavigationService
 * 0xFF - Generic/Unknown (Device)
 *
 * ExceptionType:
 * 0x00 - NoInternet
 */

using System;

namespace De.ZalriTix.Jalbevik.Core.Exceptions
{
    public abstract class BaseException : Exception
    {
        public virtual bool ShowInSnackbar => false;

        protected virtual byte ExceptionType => 0xFF;

        protected virtual uint Details => 0x0000;

        public virtual string ExceptionMessage => null;

        /// <summary>
        /// For source NavigationService, type 0x14 and details 0 this gives "0x11140". Details has
        /// no padding, so the code length varies.
        /// </summary>
        public string ExceptionCode => $"0x{GetExceptionSourceCode():X2}{ExceptionType:X2}{Details:X}";

        protected string _exceptionSourceName;

        public BaseException(string exceptionSourceName)
        {
            _exceptionSourceName = exceptionSourceName;
        }

        /// <summary>
        /// Only these exact, case-sensitive names get their own byte. Any other name maps to 0xFF.
        /// </summary>
        private byte GetExceptionSourceCode()
        {
            return _exceptionSourceName switch
            {
                "LoginService" => 0x01,
                "ProfileService" => 0x02,
                "NavigationService" => 0x11,
                _ => 0xFF,
            };
        }
    }
}
