/*
 * Maps the server's error payloads onto data-contract classes, then turns them into text for the
 * user. Each response wrapper derives from IServerError, reads its "error" member, and passes
 * GetUserFriendlyString on to that inner error. The inner error formats its own message together
 * with whatever its "errorlist" member holds: a typed list, a key/value map, or a plain string.
 */
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Dallelin
{
    /// <summary>
    /// Holds the fields shared by detail entries and by several error bodies; each field is bound
    /// to the serialized member name given in its DataMember attribute.
    /// </summary>
    [DataContract]
    public class ServerErrorDetailBase
    {
        [DataMember(Name = "field_name")]
        public string FieldName;
        [DataMember(Name = "field_id")]
        public string FieldId;
        [DataMember(Name = "code")]
        public string Code;
        [DataMember(Name = "description")]
        public string Description;
        [DataMember(Name = "message")]
        public string Message;
        
        public const string UserNameField= "userbase_login";
        public const string UserFirstNameField= "userbase_surname";
        public const string UserLastNameField = "userbase_lastname";
        public const string UserEmailField = "userbase_email";
        public const string PasswordField = "userbase_password";
    }

        /// <summary>
        /// A detail entry that also carries the offending value, read from "field_value" as text.
        /// </summary>
        [DataContract]
        public class ServerErrorDetailValueAsString : ServerErrorDetailBase
        {
            [DataMember(Name = "field_value")]
            public string Value;
            
        }

    [DataContract]
    public class ServerErrorDetail : ServerErrorDetailBase
    {

    }





    /// <summary>
    /// Receives an "errorlist" sent as an object whose keys and values are both strings.
    /// </summary>
    [DataContract]
    public class ServerErrorStringDetails : Dictionary<string,string>
    {
        
    }

    /// <summary>
    /// The type constraint guarantees that every list entry exposes FieldName and Description for
    /// formatting.
    /// </summary>
    [DataContract]
    public class ServerErrorType2<ErrorDetailType> where ErrorDetailType : ServerErrorDetailBase
    {
        [DataMember(Name = "message")]
        public string Message;
        [DataMember(Name = "errorlist")]
        public List<ErrorDetailType> ErrorDetailList;

        public string GetUserFriendlyString()
        {
            var UserVisibleDetails = new StringBuilder();

            if (ErrorDetailList != null)
            {
                // The delimiter is empty for the first entry and ",\n" for every entry after it,
                // so there is no trailing separator. For example, entries (a, x) and (b, y) with
                // Message "Bad" produce "Bad.\na: x,\nb: y".
                string delimeter = "";
                foreach (var pair in ErrorDetailList)
                {
                    ServerErrorDetailBase pair2 = (ServerErrorDetailBase)pair;
                    UserVisibleDetails.AppendFormat( "{0}{1}: {2}" , delimeter , pair2.FieldName , pair2.Description);
                    if (string.IsNullOrEmpty(delimeter))
                    {
                        delimeter = ",\n";
                    }
                }
            }
            // When the list is null, the result is just Message followed by ".\n".
            return string.Format( "{0}.\n{1}" , Message , UserVisibleDetails);
        }
    }


    /// <summary>
    /// Message is inherited from the base class, so "message" and "errorlist" are both read at this
    /// level.
    /// </summary>
    [DataContract]
    public class ServerErrorType1 : ServerErrorDetailBase
    {
        [DataMember(Name = "errorlist")]
        public ServerErrorStringDetails ErrorDetailList;

        public string GetUserFriendlyString()
        {
            var UserVisibleDetails = new StringBuilder();

            if (ErrorDetailList != null)
            {
                string delimeter = "";
                // Entries appear in the dictionary's enumeration order, with each key printed as
                // the field name.
                foreach (var pair in ErrorDetailList)
                {
                    UserVisibleDetails.AppendFormat( "{0}{1}: {2}" , delimeter , pair.Key , pair.Value);
                    if (string.IsNullOrEmpty(delimeter))
                    {
                        delimeter = ",\n";
                    }
                }
            }
            return string.Format( "{0}.\n{1}" , Message , UserVisibleDetails);
        }
    }

    /// <summary>
    /// Here "errorlist" arrives as a single string and is appended after the message.
    /// </summary>
    [DataContract]
    public class ServerErrorForPosition : ServerErrorDetailBase
    {
        [DataMember(Name = "errorlist")]
        public string ErrorDetailList;

        public string GetUserFriendlyString()
        {
            return string.Format("{0}. {1}", Message, ErrorDetailList);
        }

    }


    /// <summary>
    /// Gives callers one type that can hold any of the response shapes.
    /// </summary>
    public abstract class IServerError
    {
        public abstract string  GetUserFriendlyString();
    }    

    [DataContract]
    public class ServerErrorResponseType1 : IServerError
    {
        [DataMember(Name = "error")]
        public ServerErrorType1 Error;
        public override string GetUserFriendlyString()
        {
            // Error must have been populated during deserialization; if it is null, this call
            // throws a NullReferenceException.
            return Error.GetUserFriendlyString();
        }
    }
   

    [DataContract]
    public class ServerErrorResponseType2 : IServerError
    {
        [DataMember(Name = "error")]
        public ServerErrorType2<ServerErrorDetail> Error;
        public override string GetUserFriendlyString()
        {
            return Error.GetUserFriendlyString();
        }
    }


    [DataContract]
    public class ServerErrorResponseForPosition : IServerError
    {
        [DataMember(Name = "error")]
        public ServerErrorForPosition Error;
        public override string GetUserFriendlyString()
        {
            return Error.GetUserFriendlyString();
        }
    }

    [DataContract]
    public class ServerErrorResponseGeneral : IServerError
    {
        [DataMember(Name = "error")]
        public ServerErrorDetailBase Error;
        public override string GetUserFriendlyString()
        {
            // Description, Message and Code are each added on their own newline-terminated line,
            // and empty parts are skipped. When all three are empty, the result is an empty
            // string.
            string result = "";
            if (!string.IsNullOrEmpty(Error.Description))
            {
                result += Error.Description + "\n";
            }
            if (!string.IsNullOrEmpty(Error.Message))
            {
                result += Error.Message + "\n";
            }
            if ( !string.IsNullOrEmpty(Error.Code))
            {
                result += "Code: " + Error.Code + "\n";
            }
            return result;
        }
    }

    }
