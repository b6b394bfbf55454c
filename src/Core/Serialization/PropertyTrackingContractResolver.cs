/*
 * Records which JSON properties a deserialization actually set. Each property the resolver creates
 * gets a SetIsSpecified callback that appends it to one shared list, and GetSpecifiedProperties
 * reports the names. The list covers every object read through this resolver instance and is never
 * cleared.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace RalreRa.Core.Serialization
{
    public class PropertyTrackingContractResolver : DefaultContractResolver
    {
        private List<JsonProperty> properties = new List<JsonProperty>();

        /// <summary>
        /// Names come back in the order they were recorded, once per recorded set, so reading the
        /// same property twice lists it twice.
        /// </summary>
        public List<string> GetSpecifiedProperties()
        {
            return properties.Select(p => p.PropertyName).ToList();
        }
        protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
        {
            return base.CreateProperties(type, memberSerialization);
        }

        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            var property = base.CreateProperty(member, memberSerialization);

            // The target object argument is ignored, and a false flag adds nothing.
            property.SetIsSpecified = (type, specified) =>
            {
                if ((bool)specified)
                {
                    properties.Add(property);
                }
            };
            return property;
        }
    }
}
