using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Xunit;

public class ResourcesTests
{
    [Theory]
    [InlineData(typeof(pelmetra.strings))]
    [InlineData(typeof(pelmetra.Resources.strings))]
    [InlineData(typeof(pelmetra.Properties.Resources))]
    [InlineData(typeof(sendrec.Properties.Resources))]
    public void every_resource_property_returns_a_value(Type resources)
    {
        var properties = resources.GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
            .Where(p => p.PropertyType == typeof(string) || p.PropertyType == typeof(Bitmap)).ToList();
        Assert.NotEmpty(properties);
        foreach (PropertyInfo property in properties)
        {
            object value = property.GetValue(null);
            Assert.True(value != null, resources.FullName + "." + property.Name);
            var bitmap = value as Bitmap;
            if (bitmap != null)
                Assert.Equal(new Size(16, 16), bitmap.Size);
            else
                Assert.NotEqual("", value);
        }
    }
}
