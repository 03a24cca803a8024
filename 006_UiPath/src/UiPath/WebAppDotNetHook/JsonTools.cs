/*
 * Wraps Newtonsoft.Json. JsonTools converts between JSON strings, JObjects and typed objects with
 * one shared settings object, and turns exceptions into a false or null result, logging most of
 * them. PackedJson holds a JObject and uses these helpers to parse, merge and write it back.
 * TimeSpanConverter stores a TimeSpan as its millisecond count written as a string.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using WebAppDotNetHook.SystemTextJsonCompatibility;

namespace UiPath.WebAppDotNetHook
{
    class PackedJson
    {
        public JObject Raw;

        public static PackedJson Create(JObject json)
        {
            if (json == null)
                return null;

            return new PackedJson(json);
        }

        public static PackedJson FromJson(string json)
        {
            // JsonTo reports success with a null object for null input, so the extra null check
            // makes a null string yield null rather than a PackedJson with no JObject.
            if (!JsonTools.JsonTo(json, out JObject obj) || obj == null)
                return null;

            return new PackedJson(obj);
        }

        public static PackedJson FromObject(object obj)
        {
            // Unlike the JsonTools helpers, this lets exceptions from JObject.FromObject
            // propagate.
            return new PackedJson(JObject.FromObject(obj, JsonTools.DefaultSerializer));
        }

        public void Merge(PackedJson other)
        {
            // Changes Raw in place; other is left as it was.
            Raw.Merge(other.Raw);
        }

        public string ToJson()
        {
            string str;
            if (JsonTools.ObjectToJson(Raw, out str))
                return str;
            return null;
        }

        PackedJson(JObject json)
        {
            Raw = json;
        }
    }

    static class JsonTools
    {
        /// <summary>
        /// Every helper shares these settings with the SystemTextJsonToNewtonsoftJson resolver, so
        /// text written by ObjectToJson is read by JsonTo under the same contract rules.
        /// </summary>
        static readonly JsonSerializerSettings SystemTextJsonToNewtonsoftJsonSettings =
            new JsonSerializerSettings() { ContractResolver = SystemTextJsonToNewtonsoftJson.Instance };
        public static readonly JsonSerializer DefaultSerializer =
            JsonSerializer.Create(SystemTextJsonToNewtonsoftJsonSettings);

        public static bool JsonTo<T>(string json, out T obj)
            where T : class
        {
            obj = default(T);
            // Null input counts as success with obj null, so callers must test obj as well as the
            // return value.
            if (json == null)
                return true;

            try
            {
                obj = JsonConvert.DeserializeObject<T>(json, SystemTextJsonToNewtonsoftJsonSettings);
            }
            catch (Exception e)
            {
                WebAppLogger.Error($"{nameof(JsonTo)} exception. {e}");
                return false;
            }

            return true;
        }

        public static JObject JObjectFrom<T>(T obj)
            where T : class
        {
            try
            {
                return JObject.FromObject(obj, DefaultSerializer);
            }
            catch (Exception e)
            {
                WebAppLogger.Error($"{nameof(JsonTo)} exception. {e}");
                return null;
            }
        }

        public static bool JObjectTo<T>(JObject jsonObj, out T obj)
            where T : class
        {
            obj = default(T);
            if (jsonObj == null)
                return true;

            try
            {
                obj = jsonObj.ToObject<T>(DefaultSerializer);
            }
            catch (Exception e)
            {
                WebAppLogger.Error($"{nameof(JObjectTo)} exception. {e}");
                return false;
            }

            return true;
        }

        public static bool Merge(JObject into, JObject from)
        {
            try
            {
                // Any exception, including one from a null into, is swallowed without logging and
                // reported as false.
                into.Merge(from);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public static bool Merge<T>(JObject into, T other)
            where T : class
        {
            try
            {
                // Used to fold request metadata such as browser position data into a request's
                // JObject; a failed conversion returns false and leaves into untouched.
                JObject fromObject = JObjectFrom(other);
                if (fromObject == null)
                    return false;

                into.Merge(fromObject);
            }
            catch (Exception  e)
            {
                WebAppLogger.Error($"{nameof(JObject)}.Merge exception. {e}");
                return false;
            }

            return true;
        }

        public static bool ObjectToJson(object obj, out string json)
        {
            // A null object yields true with an empty string, not the text "null".
            json = "";

            if (obj == null) return true;

            try
            {
                json = JsonConvert.SerializeObject(obj, SystemTextJsonToNewtonsoftJsonSettings);
            }
            catch (Exception e)
            {
                WebAppLogger.Error($"{nameof(ObjectToJson)} exception. {e}");
                return false;
            }

            return true;
        }
    }

    class TimeSpanConverter : JsonConverter<TimeSpan>
    {
        public override void WriteJson(JsonWriter writer, TimeSpan value, JsonSerializer serializer)
        {
            // Writes the millisecond total as a JSON string, e.g. 1.5 seconds becomes "1500".
            var timeValue = $"{value.TotalMilliseconds}";
            writer.WriteValue(timeValue);
        }

        public override TimeSpan ReadJson(JsonReader reader, Type objectType, TimeSpan existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            // Convert.ToInt32 accepts either that string or a plain number, so "1500" and 1500
            // both read back as 1500 ms.
            int ms = Convert.ToInt32(reader.Value);
            return new TimeSpan(0, 0, 0, 0, ms);
        }
    }
}
