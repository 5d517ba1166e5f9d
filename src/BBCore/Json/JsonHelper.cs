using System;
using Newtonsoft.Json;

namespace BBCore.Json
{
    public static class JsonHelper
    {
        /// <summary>
        /// 对象转 JSON
        /// </summary>
        public static string GetJson(object obj)
        {
            // Uses Newtonsoft's default settings.
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// JSON 转对象，空或格式不对返回 null
        /// </summary>
        public static T ParseFormJson<T>(string json) where T : class
        {
            // Null or empty text returns null without calling the deserializer.
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }
}
