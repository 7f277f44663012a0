/*
 * Uses reflection to check that each string property of Strings is non-empty and formats, and that
 * a culture without resources gets the invariant text.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using CactbotEventSource.loc;
using Xunit;

public class StringsTests
{
    [Fact]
    public void EveryMessageIsFoundAndFormats()
    {
        var properties = typeof(Strings).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(p => p.PropertyType == typeof(string)).ToList();
        // Pins the count of string properties, so adding or removing one fails here.
        Assert.Equal(44, properties.Count);
        foreach (var property in properties)
        {
            var text = (string)property.GetValue(null);
            Assert.False(string.IsNullOrEmpty(text), property.Name);
            // Throws if the text has a placeholder index above zero or malformed braces.
            string.Format(text, "x");
        }
    }

    [Fact]
    public void CultureWithoutResourcesFallsBackToNeutralText()
    {
        try
        {
            Strings.Culture = new CultureInfo("de-DE");
            Assert.Equal(Strings.ResourceManager.GetString("Version", CultureInfo.InvariantCulture), Strings.Version);
        }
        finally
        {
            // Resets the culture so later tests see the default.
            Strings.Culture = null;
        }
    }
}
