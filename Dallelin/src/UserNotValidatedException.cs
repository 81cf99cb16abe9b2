/*
 * Exception that carries a server error code string in MyCode, with three static code values that
 * callers can compare it against.
 */
using System;
namespace Dallelin
{
    public class UserNotValidatedException : Exception
    {
        public static string ErrorCodeOnServer = "413";
        public static string ErrorCodeOnServerPhonePresent = "421";
        public static string ErrorCodeDriverRequiresValidatedPhone = "384";

        public string MyCode;

        public UserNotValidatedException(string code)
        {
            MyCode = code;
        }
    }
}
