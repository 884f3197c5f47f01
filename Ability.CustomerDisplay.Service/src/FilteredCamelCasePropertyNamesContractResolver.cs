/*
 * A Json.NET contract resolver that camel-cases property names only for chosen types and
 * assemblies. Properties of all other types keep their names.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Ability.CustomerDisplay.Service;

public class FilteredCamelCasePropertyNamesContractResolver: DefaultContractResolver
{
    public FilteredCamelCasePropertyNamesContractResolver()
    {
        AssembliesToInclude = new HashSet<Assembly>();
        TypesToInclude = new HashSet<Type>();
    }

    public HashSet<Assembly> AssembliesToInclude { get; set; }
    public HashSet<Type> TypesToInclude { get; set; }
        
    protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
    {
        var prop = base.CreateProperty(member, memberSerialization);
        var declaringType = member.DeclaringType;

        // The base type's assembly is also checked, so a type deriving from a class in an included
        // assembly is camel-cased too, even if it is declared elsewhere.
        if (TypesToInclude.Contains(declaringType) ||
            AssembliesToInclude.Contains(declaringType?.Assembly) ||
            AssembliesToInclude.Contains(declaringType?.BaseType?.Assembly))
        {
            prop.PropertyName = prop.PropertyName.ToCamelCase();
        }

        return prop;
    }
}
