using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

// The type-library wrapper pattern of the three interop libraries: `new OEFolder()` creates the
// class that CoClass names, and a call through the default interface reaches the slot of the
// coclass member declared in the same place.
public class CoClassTests
{
    [Fact]
    public void EachCoClassInterfaceNamesItsClassWhichKeepsTheDefaultInterfacesOrder()
    {
        Type[] coClassInterfaces = new[] { typeof(OESTORE.OEFolder), typeof(OEAPI.OEAPIObj), typeof(OEAPIINITCOM.OEAPIInit) }
            .SelectMany(t => t.Assembly.GetTypes())
            .Where(t => t.IsInterface && t.IsDefined(typeof(CoClassAttribute)))
            .ToArray();
        Assert.Equal(12, coClassInterfaces.Length);

        foreach (Type coClassInterface in coClassInterfaces)
        {
            Type coClass = coClassInterface.GetCustomAttribute<CoClassAttribute>().CoClass;
            Type defaultInterface = coClassInterface.GetInterfaces().Single(i => i.IsDefined(typeof(GuidAttribute)));
            Assert.Equal(coClassInterface.Name + "Class", coClass.Name);
            Assert.True(coClassInterface.IsAssignableFrom(coClass), coClass.Name);
            Assert.Equal(defaultInterface.GUID, coClassInterface.GUID);
            Assert.Equal(
                defaultInterface.GetMethods().Select(m => m.ToString()),
                coClass.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(m => !m.IsSpecialName).Select(m => m.ToString()));
        }
    }
}
