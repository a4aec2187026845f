// Stands in for UnityEngine.JsonUtility: reads JSON into the fields Unity serializes.
using System;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// Keys are field names (public or [SerializeField], base classes included). Values: numbers, bools,
    /// strings, enums as numbers, arrays, nested [Serializable] types and the engine structs as
    /// objects ({"x":1,"y":2}, {"r":1,"g":0,"b":0,"a":1}, {"x":0,"y":0,"width":2,"height":1}).
    /// Keys without a field are ignored; fields without a key keep their value.
    /// </summary>
    public static class JsonUtility
    {
        private static readonly JsonDocumentOptions _options = new JsonDocumentOptions
        {
            AllowTrailingCommas = true,
            CommentHandling = JsonCommentHandling.Skip,
        };

        public static T FromJson<T>(string json)
        {
            var type = typeof(T);
            if (typeof(Object).IsAssignableFrom(type))
            {
                throw new ArgumentException($"Cannot deserialize JSON to new instances of type '{type.Name}'; use FromJsonOverwrite.");
            }

            object target = type.IsValueType ? Activator.CreateInstance(type) : Activator.CreateInstance(type, true);
            using (var document = JsonDocument.Parse(json, _options))
            {
                Fill(document.RootElement, target);
            }

            return (T)target;
        }

        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            using (var document = JsonDocument.Parse(json, _options))
            {
                Fill(document.RootElement, objectToOverwrite);
            }
        }

        private static void Fill(JsonElement json, object target)
        {
            if (json.ValueKind != JsonValueKind.Object)
            {
                throw new ArgumentException($"JSON for {target.GetType().Name} must be an object, not {json.ValueKind}.");
            }

            // A List<T> field is not among these fields, because SerializedFields.IsSerializable
            // rejects core-library types. This stub therefore leaves such a field as it was,
            // whereas Unity's JsonUtility fills a List<T> field from a JSON array.
            foreach (var field in SerializedFields.Of(target.GetType()))
            {
                if (json.TryGetProperty(field.Name, out var value))
                {
                    field.SetValue(target, Read(value, field.FieldType, field.GetValue(target), field.Name));
                }
            }
        }

        private static object Read(JsonElement json, Type type, object existing, string fieldName)
        {
            if (json.ValueKind == JsonValueKind.Null)
            {
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }

            if (type == typeof(string))
            {
                return json.GetString();
            }

            if (type == typeof(bool))
            {
                return json.GetBoolean();
            }

            if (type.IsEnum)
            {
                return Enum.ToObject(type, json.GetInt64());
            }

            if (type == typeof(float) || type == typeof(double))
            {
                return Convert.ChangeType(json.GetDouble(), type);
            }

            if (type.IsPrimitive)
            {
                long number = json.TryGetInt64(out var whole) ? whole : checked((long)json.GetDouble());
                return Convert.ChangeType(number, type);
            }

            if (typeof(Object).IsAssignableFrom(type))
            {
                throw new NotSupportedException($"JsonUtility cannot read the object reference '{fieldName}' ({type.Name}).");
            }

            if (type.IsArray)
            {
                var elementType = type.GetElementType();
                var array = Array.CreateInstance(elementType, json.GetArrayLength());
                int i = 0;
                foreach (var item in json.EnumerateArray())
                {
                    array.SetValue(Read(item, elementType, null, fieldName), i++);
                }

                return array;
            }

            if (SerializedFields.IsSerializable(type))
            {
                var nested = existing ?? (type.IsValueType ? Activator.CreateInstance(type) : Activator.CreateInstance(type, true));
                Fill(json, nested);
                return nested;
            }

            throw new NotSupportedException($"JsonUtility cannot read field '{fieldName}' of type {type.Name}.");
        }
    }
}
