using Newtonsoft.Json;

namespace TorneBex
{
    /// <summary>
    /// JSON helpers shared by the cache, the REST clients and the claims builder.
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// preserveReferences writes "$id"/"$ref" entries, so object graphs with cycles (entities
        /// with navigations) can be cached and read back by ToObject. indented formats the output.
        /// </summary>
        public static string ToJson(this object obj, bool preserveReferences = false, bool indented = false)
        {
            var settings = new JsonSerializerSettings();
            if (preserveReferences)
                settings.PreserveReferencesHandling = PreserveReferencesHandling.All;

            return JsonConvert.SerializeObject(obj, indented ? Formatting.Indented : Formatting.None, settings);
        }

        /// <summary>
        /// An empty or null string gives default(T).
        /// </summary>
        public static T ToObject<T>(this string json)
        {
            if (string.IsNullOrEmpty(json))
                return default(T);

            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
