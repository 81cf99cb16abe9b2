 /*
  * Converts values between booleans or an enum and the integer or text codes a backend expects in
  * JSON. Each converter writes non-matching tokens unchanged and maps matching ones to a
  * configured code. On reading, only an exact match of the "true" code gives true; any other token
  * gives false. Because every CanConvert returns true, a converter applies to whatever member it
  * is attached to.
  */
 using System;
 using Newtonsoft.Json;
 using Newtonsoft.Json.Linq;
 
 namespace Dallelin
 {
 	  /// <summary>
 	  /// Maps bools and ints to a bare JSON number of 1 or 0, and reads a number back as a bool.
 	  /// </summary>
 	  public class BoolIntNativeJsonConverter : JsonConverter
 	  {
 		    private readonly int _TrueValue; //We must respect 1 as true value in sql
 		    private readonly int _FalseValue;
 
 		    public BoolIntNativeJsonConverter()
 		    {
 			      _TrueValue = 1;
 			      _FalseValue = 0;
 		    } // ctor
 
 		    public override void WriteJson(JsonWriter writer,
 		                                   object value,
 		                                   JsonSerializer serializer)
 		    {
 			      // The value is turned into a token only to learn its JSON type; strings, floats,
 			      // objects and the like are written through untouched.
 			      JToken t = JToken.FromObject(value);
 
 			      if (t.Type != JTokenType.Integer && t.Type != JTokenType.Boolean)
 			      {
 				        t.WriteTo(writer);
 			      }
 			      else
 			      {
 				        // An int counts as true only if it equals 1, so 5 writes 0 while 1 writes
 				        // 1.
 				        bool isTrue = value is bool ? (bool)value : (int)value == _TrueValue;
 				        // WriteRawValue emits the digits verbatim, so the output is a JSON number
 				        // and not a quoted string.
 				        writer.WriteRawValue((isTrue ? _TrueValue : _FalseValue).ToString());
 						    return;
 			      }
 		    } // WriteJson
 
 		    public override object ReadJson(JsonReader reader,
 		                                    Type objectType,
 		                                    object existingValue,
 		                                    JsonSerializer serializer)
 		    {
 			      if (reader.TokenType == JsonToken.Integer)
 			      {
 				        // Json.NET exposes integer tokens as a boxed long, so the value is first
 				        // unboxed as long and then narrowed to int.
 				        var val = (int)(long)reader.Value;
 				        // Only 1 reads as true; 0, 2 or -1 all read as false.
 				        return _TrueValue == val;
 			      }
 			      else
 			      {
 				        // Strings, booleans and nulls all read as false rather than failing.
 				        return false;
 			      }
 		    } // ReadJson
 
 		    public override bool CanRead
 		    {
 			      get { return true; }
 		    }
 
 		    public override bool CanConvert(Type objectType)
 		    {
 			      return true;
 		    } // CanConvert
 	  } // BoolIntNativeJsonConverter
 
 	  /// <summary>
 	  /// Maps bools to two caller-chosen codes on write and reads a string token back as true only
 	  /// when it equals the true code.
 	  /// </summary>
 	  public class BoolStringJsonConverter : JsonConverter
 	  {
 		    private readonly string _TrueValue;
 		    private readonly string _FalseValue;
 
 		    public BoolStringJsonConverter(string trueValue, string falseValue)
 		    {
 			      _TrueValue = trueValue;
 			      _FalseValue = falseValue;
 		    } // ctor
 
 		    public override void WriteJson(JsonWriter writer,
 		                                   object value,
 		                                   JsonSerializer serializer)
 		    {
 			      JToken t = JToken.FromObject(value);
 
 			      if (t.Type != JTokenType.Boolean)
 			      {
 				        t.WriteTo(writer);
 			      }
 			      else
 			      {
 				        // The chosen code is written raw, exactly as given, with no quoting or
 				        // escaping added.
 				        writer.WriteRawValue((bool)value ? _TrueValue : _FalseValue);
 						    return;
 			      }
 		    } // WriteJson
 
 		    public override object ReadJson(JsonReader reader,
 		                                    Type objectType,
 		                                    object existingValue,
 		                                    JsonSerializer serializer)
 		    {
 			      if (reader.TokenType == JsonToken.String)
 			      {
 				        var valString = Convert.ToString(reader.Value);
 				        // The comparison is ordinal and case-sensitive, and anything other than
 				        // the true code, including the false code, yields false.
 				        return _TrueValue.Equals(valString);
 			      }
 			      else
 			      {
 				        return false;
 			      }
 		    } // ReadJson
 
 		    public override bool CanRead
 		    {
 			      get { return true; }
 		    }
 
 		    public override bool CanConvert(Type objectType)
 		    {
 			      return true;
 		    } // CanConvert
 	  } // BoolStringJsonConverter
 
 
 	  /// <summary>
 	  /// Uses the fixed codes "Igen" for true and "Nem" for false.
 	  /// </summary>
 	  public class BoolHuJsonConverter : BoolStringJsonConverter
 	  {
 		    public BoolHuJsonConverter() : base("Igen", "Nem")
 		    {
 		    } // ctor
 	  } // BoolHuJsonConverter
 
 
 	  public class BoolIntJsonConverter : BoolStringJsonConverter
 	  {
 		    public BoolIntJsonConverter() : base("1", "0")
 		    {
 		    } // ctor
 	  } // BoolIntJsonConverter
 
 
 	  /// <summary>
 	  /// Here true is written as 2 and false as 1, so on reading "2" gives true and "1" or "0"
 	  /// gives false.
 	  /// </summary>
 	  public class BoolInt12JsonConverter : BoolStringJsonConverter
 	  {
 		    public BoolInt12JsonConverter() : base("2", "1")
 		    {
 		    } // ctor
 	  } // BoolInt12JsonConverter
 
 
 	  /// <summary>
 	  /// Shifts an enum by one between its zero-based .NET value and a one-based number carried as
 	  /// a JSON string.
 	  /// </summary>
 	  public class EnumIntJsonConverter : JsonConverter
 	  {
 		    public EnumIntJsonConverter()
 		    {
 		    } // ctor
 
 		    public override void WriteJson(JsonWriter writer,
 		                                   object value,
 		                                   JsonSerializer serializer)
 		    {
 			      JToken t = JToken.FromObject(value);
 						// +1 kell, mert az enumok e. cs. 0-val kezdodnek
 			      writer.WriteValue(string.Format("{0}", Convert.ToInt32(value) + 1));
 						return;
 		    } // WriteJson
 
 		    public override object ReadJson(JsonReader reader,
 		                                    Type objectType,
 		                                    object existingValue,
 		                                    JsonSerializer serializer)
 		    {
 			      if (reader.TokenType == JsonToken.String)
 			      {
 				        var valString = Convert.ToString(reader.Value);
 				        // -1 kell, mert az enumok e. cs. 0-val kezdodnek
 				        var i = Convert.ToInt32(valString);
 							  // The read side always produces ContractAcceptanceMode whatever the
 							  // target type, so "1" becomes the member with value 0.
 							  return (ContractAcceptanceMode)(i - 1);
 			      }
 			      else
 			      {
 				        // Any non-string token returns the boolean false, not an enum value.
 				        return false;
 			      }
 		    } // ReadJson
 
 		    public override bool CanRead
 		    {
 			      get { return true; }
 		    }
 
 		    public override bool CanConvert(Type objectType)
 		    {
 			      return true;
 		    } // CanConvert
 	  } // EnumJsonConverter
 }
