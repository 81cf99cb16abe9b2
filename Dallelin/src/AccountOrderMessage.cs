/*
 * Data contract that maps the JSON keys order_type and order_term onto two integer fields.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Dallelin
{
    [DataContract]
    public class AccountOrderMessage
    {
        [DataMember (Name = "order_type")]
        public int ID;
        
        [DataMember (Name = "order_term")]
        public int Term;
    }
}
